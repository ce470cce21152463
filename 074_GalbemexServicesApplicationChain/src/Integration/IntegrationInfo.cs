/*
 * Names an integration and the list of operations it covers. Both are required, and a null for
 * either throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;


namespace Galbemex.Services.ApplicationChainer.Integration
{
  public class IntegrationInfo
  {
    public string Name { get; private set; }
    public IList<string> Operations { get; private set; }

    public IntegrationInfo(string name, IList<string> operations)
    {
      if (name == null)
      {
        throw new ArgumentNullException("name");
      }

      if (operations == null)
      {
        throw new ArgumentNullException("operations");
      }

      Name = name;
      Operations = operations;
    }

  }
}
