/// <remarks/>
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RealActualIngredientEquivalentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeRealActualIngredientEquivalentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AddRealActualIngredientEquivalentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsultRealActualIngredientEquivalentType))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class RealActualIngredientEquivalentKeyType {
    
    private short sequenceNrField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public short sequenceNr {
        get {
            return this.sequenceNrField;
        }
        set {
            this.sequenceNrField = value;
        }
    }
}
