/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class UpdateDmppReimbursementStatusType : DmppKeyType {
    
    private bool reimbursableField;
    
    private string ctiExtendedField;
    
    private System.DateTime fromField;
    
    private System.DateTime toField;
    
    private bool toFieldSpecified;
    
    /// <remarks/>
    public bool Reimbursable {
        get {
            return this.reimbursableField;
        }
        set {
            this.reimbursableField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ctiExtended {
        get {
            return this.ctiExtendedField;
        }
        set {
            this.ctiExtendedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime from {
        get {
            return this.fromField;
        }
        set {
            this.fromField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime to {
        get {
            return this.toField;
        }
        set {
            this.toField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool toSpecified {
        get {
            return this.toFieldSpecified;
        }
        set {
            this.toFieldSpecified = value;
        }
    }
}
