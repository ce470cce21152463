/*
 * Event arguments that carry a list of application components. The constructor stores the list
 * reference it is given as is, without copying it or checking for null.
 */
using System;
using System.Collections.Generic;
using Galbemex.Services.CalmeRo.Access.Wrappers;

namespace Galbemex.Services.CalmeRo.Service
{
    public class UpdatesRefreshedEventArgs : EventArgs
    {
        public List<ApplicationComponent> Components { get; set; }

        public UpdatesRefreshedEventArgs(List<ApplicationComponent> components)
        {
            Components = components;
        }
    }
}
