/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:actual:common")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class AddRealActualIngredientEquivalentType : RealActualIngredientEquivalentType {
}
