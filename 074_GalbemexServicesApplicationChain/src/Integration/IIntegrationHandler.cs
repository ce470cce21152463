using System;

namespace Galbemex.Services.ApplicationChainer.Integration
{
    /// <summary>
    /// An integration the integration progress page runs after installation; the product hands
    /// its handlers to the page.
    /// </summary>
    public interface IIntegrationHandler
    {
        string Name { get; }

        string Description { get; }

        /// <summary>Runs the integration, reporting messages and progress; true when it succeeded.</summary>
        bool RunIntegration(Action<string> infoMessage, Action<double> progress);
    }
}
