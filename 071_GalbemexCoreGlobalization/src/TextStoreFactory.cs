namespace Galbemex.Core.Globalization
{
   /// <summary>
   /// Text store factory, create instances of text stores
   /// </summary>
   internal class TextStoreFactory
    {
        public static ITextStore GetTextStore()
        {
            // A ResourceType not listed returns null, and the caller then fails
            // when using it.
            ITextStore retStore = null;
            switch (GlobalizationConfig.GetInstance().ResourceType)
            {
                case ResourceStorageType.Assembly:
                case ResourceStorageType.InstanceLoader:
                case ResourceStorageType.Db:
                    retStore = new AssemblyEmbeddedTextStore();
                    break;
                case ResourceStorageType.Folder:
                    retStore = new FileTextStore();
                    break;
            }

            return retStore;
        }
    }
}
