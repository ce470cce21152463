using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("Exception", Namespace = "", IsNullable = false)]
public partial class IPPExceptionType
{

    private string exceptionTypeField;

    private string exceptionMessageField;

    private string exceptionFaultCodeField;

    private string exceptionMessageIDField;

    private string exceptionDetailsField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ExceptionType
    {
        get
        {
            return this.exceptionTypeField;
        }
        set
        {
            this.exceptionTypeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ExceptionMessage
    {
        get
        {
            return this.exceptionMessageField;
        }
        set
        {
            this.exceptionMessageField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ExceptionFaultCode
    {
        get
        {
            return this.exceptionFaultCodeField;
        }
        set
        {
            this.exceptionFaultCodeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ExceptionMessageID
    {
        get
        {
            return this.exceptionMessageIDField;
        }
        set
        {
            this.exceptionMessageIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ExceptionDetails
    {
        get
        {
            return this.exceptionDetailsField;
        }
        set
        {
            this.exceptionDetailsField = value;
        }
    }
}
