/*
 * Acts as an installer session backed by a plain dictionary of properties. The dictionary can be
 * filled from name=value arguments. Reading a missing property gives an empty string, and asking
 * for the database always throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Galbemex.Services.Installer.EmbeddedUI.Base;


namespace Galbemex.Services.ApplicationChainer
{
  public class ChainerSession : ISession
  {
    private readonly Dictionary<string, string> m_properties;

    
    public ChainerSession(IEnumerable<string> arguments)
      : this()
    {
      InitializeProperties(arguments);
    }
    
    public ChainerSession() 
    {
      m_properties = new Dictionary<string, string>();
    }

    IDatabase ISession.Database
    {
      get { throw new InvalidOperationException("Chainer Session has no Database"); }
    }

    object ISession.WrappedSession
    {
      get { return m_properties; }
    }

    string ISession.this[string propertyName]
    {
      get
      {
        // An unset property and one set to an empty string read the same.
        return !m_properties.ContainsKey(propertyName) ? string.Empty : m_properties[propertyName];
      }
      set { m_properties[propertyName] = value; }
    }

    public List<string> GetAllPropertyNames()
    {
      return m_properties.Keys.ToList();
    }

    private void InitializeProperties(IEnumerable<string> arguments)
    {
      if (arguments == null)
      {
        return;
      }

      // Split cuts at every '=', so "A=b=c" stores only "b" under "A". Entries with no '=', an
      // empty name or an empty value are dropped. Because the query runs lazily inside the loop,
      // the ContainsKey test sees earlier adds, so the first of any duplicate names wins and Add
      // never throws.
      var parameters = arguments
        .Select(argument => argument.Split(new[] { '=' }))
        .Where(buff => buff.Length > 1 && !string.IsNullOrEmpty(buff[0]) && !string.IsNullOrEmpty(buff[1]) && !m_properties.ContainsKey(buff[0]));

      foreach (var parameter in parameters)
      {
        m_properties.Add(parameter[0], parameter[1]);
      }
    }

  }
}
