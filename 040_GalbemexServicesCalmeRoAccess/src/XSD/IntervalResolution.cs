namespace Galbemex.Services.CalmeRo.Access.XSD
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]    
    public enum IntervalResolution
    {                        
        minute,
        
        hourly,
        
        daily,
        
        weekly,
        
        monthly,

        /// <remarks/>
        unknown,
    }
}
