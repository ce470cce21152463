/*
 * Extends IClientProfile with generating a client id when the current one is not valid.
 */
using System;
using Galbemex.Services.CalmeRo.Lib;


namespace Galbemex.Services.CalmeRo.Access
{
    public interface IClientProfileWithInitialize : IClientProfile
    {
        Guid GenerateClientIdIfNotValid();
    }
}
