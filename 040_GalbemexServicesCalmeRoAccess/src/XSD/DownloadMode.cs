namespace Galbemex.Services.CalmeRo.Access.XSD
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    public enum DownloadMode
    {

        /// <remarks/>
        autoInstall,

        /// <remarks/>
        autoDownload,

        /// <remarks/>
        notify,

        /// <remarks/>
        turnoff,

        /// <remarks/>
        unknown,
    }
}
