/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AtcClassificationType", Namespace="urn:be:fgov:ehealth:samws:v2:refdata")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class AtcClassificationType1 : AtcClassificationKeyType {
    
    private string descriptionField;
    
    /// <remarks/>
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
}
