/// <remarks/>
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeRealActualIngredientEquivalentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AddRealActualIngredientEquivalentType))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class RealActualIngredientEquivalentType : RealActualIngredientEquivalentKeyType {
    
    private IngredientTypeType typeField;
    
    private bool knownEffectField;
    
    private bool knownEffectFieldSpecified;
    
    private object itemField;
    
    private string substanceCodeField;
    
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
    [System.Xml.Serialization.XmlElementAttribute("StrengthDescription", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Strength", typeof(QuantityType))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    public string SubstanceCode {
        get {
            return this.substanceCodeField;
        }
        set {
            this.substanceCodeField = value;
        }
    }
}
