/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class ConsultRealActualIngredientEquivalentType : RealActualIngredientEquivalentKeyType {
    
    private IngredientTypeType typeField;
    
    private bool knownEffectField;
    
    private bool knownEffectFieldSpecified;
    
    private object itemField;
    
    private SubstanceWithStandardsType substanceField;
    
    private System.DateTime fromField;
    
    private System.DateTime toField;
    
    private bool toFieldSpecified;
    
    /// <remarks/>
    public IngredientTypeType Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    /// <remarks/>
    public bool KnownEffect {
        get {
            return this.knownEffectField;
        }
        set {
            this.knownEffectField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KnownEffectSpecified {
        get {
            return this.knownEffectFieldSpecified;
        }
        set {
            this.knownEffectFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Strength", typeof(QuantityType))]
    [System.Xml.Serialization.XmlElementAttribute("StrengthDescription", typeof(string))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    public SubstanceWithStandardsType Substance {
        get {
            return this.substanceField;
        }
        set {
            this.substanceField = value;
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
