/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class ChangeDmppType : DmppKeyType {
    
    private decimal priceField;
    
    private bool priceFieldSpecified;
    
    private bool cheapField;
    
    private bool cheapFieldSpecified;
    
    private bool cheapestField;
    
    private bool cheapestFieldSpecified;
    
    private string ctiExtendedField;
    
    private changeActionType actionField;
    
    /// <remarks/>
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
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public changeActionType action {
        get {
            return this.actionField;
        }
        set {
            this.actionField = value;
        }
    }
}
