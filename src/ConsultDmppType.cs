/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class ConsultDmppType : DmppKeyType {
    
    private decimal priceField;
    
    private bool priceFieldSpecified;
    
    private bool cheapField;
    
    private bool cheapFieldSpecified;
    
    private bool cheapestField;
    
    private bool cheapestFieldSpecified;
    
    private bool reimbursableField;
    
    private System.DateTime fromField;
    
    private System.DateTime toField;
    
    private bool toFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
    public decimal Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriceSpecified {
        get {
            return this.priceFieldSpecified;
        }
        set {
            this.priceFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
    public bool Cheap {
        get {
            return this.cheapField;
        }
        set {
            this.cheapField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CheapSpecified {
        get {
            return this.cheapFieldSpecified;
        }
        set {
            this.cheapFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
    public bool Cheapest {
        get {
            return this.cheapestField;
        }
        set {
            this.cheapestField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CheapestSpecified {
        get {
            return this.cheapestFieldSpecified;
        }
        set {
            this.cheapestFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
    public bool Reimbursable {
        get {
            return this.reimbursableField;
        }
        set {
            this.reimbursableField = value;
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
