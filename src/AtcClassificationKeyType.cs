/// <remarks/>
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AtcClassificationType1))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AtcClassificationType))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:refdata")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class AtcClassificationKeyType {
    
    private string codeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }
}
