namespace Galbemex.Core.Globalization
{
   /// <summary>
   /// Text store factory, create instances of text stores
   /// </summary>
   internal class TextStoreFactory
    {
        public static ITextStore GetTextStore()
        {
            // A ResourceType outside the two known values returns null, and the caller then fails
            // when using it.
            ITextStore retStore = null;
            switch (GlobalizationConfig.GetInstance().ResourceType)
            {
                case ResourceStorageType.Assembly:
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
