/*
 * An Exception carrying a message; its constructor is internal.
 */
using System;

namespace Galbemex.BusinessModel.Meta
{
    public class ModelException : Exception
    {
        internal ModelException(string message) : base(message)
        {
        }
    }
}
