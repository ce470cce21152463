/*
 * Gives data contract types a place to keep members that an incoming message has but this class
 * does not declare, so a later serialization can write them back out.
 */
namespace Galbemex.BusinessServices
{
  #region Using

  using System;
  using System.Runtime.Serialization;

  #endregion Using

  [Serializable]
  [DataContract]
  public class ExtensibleData : IExtensibleDataObject
  {
    [NonSerialized]
    private ExtensionDataObject extensionData;

    ExtensionDataObject IExtensibleDataObject.ExtensionData
    {
      get { return this.extensionData; }
      set { this.extensionData = value; }
    }

    public ExtensibleData()
    {
    }
  }
}
