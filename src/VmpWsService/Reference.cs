namespace VmpWsService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    [GeneratedCode("wsdl", "4.0.30319.18020"), DebuggerStepThrough, DesignerCategory("code")]
    public class findVmpCompletedEventArgs : AsyncCompletedEventArgs
    {
        
        private object[] results;
        
        [DebuggerStepThrough]
        internal findVmpCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public FindVmpResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((FindVmpResponseType) (this.results[0]));
            }
        }
    }[DesignerCategory("code"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), DebuggerStepThrough, GeneratedCode("wsdl", "4.0.30319.18020"), Serializable]
public class FindVtmResponseType
{
    
    private object[] itemsField;
    
    private System.DateTime searchDateField;
    
    [XmlElement("Vtm", typeof(ConsultVtmType))]
    [XmlElement("Anomaly", typeof(AnomalyType))]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime searchDate
    {
        get
        {
            return this.searchDateField;
        }
        set
        {
            this.searchDateField = value;
        }
    }
}

[DebuggerStepThrough, GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), DesignerCategory("code")]
public class FindVtmRequestType
{
    
    private object itemField;
    
    private string langField;
    
    private System.DateTime searchDateField;
    
    private bool searchDateFieldSpecified;
    
    [XmlElement("FindByTherapeuticMoiety", typeof(FindByTherapeuticMoietyType))]
    [XmlElement("FindByProduct", typeof(FindByVirtualProductType))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
    public string lang
    {
        get
        {
            return this.langField;
        }
        set
        {
            this.langField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime searchDate
    {
        get
        {
            return this.searchDateField;
        }
        set
        {
            this.searchDateField = value;
        }
    }
    
    [XmlIgnore]
    public bool searchDateSpecified
    {
        get
        {
            return this.searchDateFieldSpecified;
        }
        set
        {
            this.searchDateFieldSpecified = value;
        }
    }
}

[DebuggerStepThrough, GeneratedCode("wsdl", "4.0.30319.18020"), DesignerCategory("code")]
public class findVtmCompletedEventArgs : AsyncCompletedEventArgs
{
    
    private object[] results;
    
    [DebuggerStepThrough]
    internal findVtmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState)
    {
        this.results = results;
    }
    
    public FindVtmResponseType Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((FindVtmResponseType)(this.results[0]));
        }
    }
}

[DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
public class FindVmpGroupResponseType
{
    
    private object[] itemsField;
    
    private System.DateTime searchDateField;
    
    [XmlElement("Anomaly", typeof(AnomalyType))]
    [XmlElement("VmpGroup", typeof(ConsultVmpGroupType))]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime searchDate
    {
        get
        {
            return this.searchDateField;
        }
        set
        {
            this.searchDateField = value;
        }
    }
}

[DesignerCategory("code"), GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, DebuggerStepThrough, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
public class FindVmpGroupRequestType
{
    
    private object itemField;
    
    private string langField;
    
    private System.DateTime searchDateField;
    
    private bool searchDateFieldSpecified;
    
    [XmlElement("FindByGenericPrescriptionGroup", typeof(FindByGenericPrescriptionGroupType))]
    [XmlElement("FindByProduct", typeof(FindByVirtualProductType))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
    public string lang
    {
        get
        {
            return this.langField;
        }
        set
        {
            this.langField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime searchDate
    {
        get
        {
            return this.searchDateField;
        }
        set
        {
            this.searchDateField = value;
        }
    }
    
    [XmlIgnore]
    public bool searchDateSpecified
    {
        get
        {
            return this.searchDateFieldSpecified;
        }
        set
        {
            this.searchDateFieldSpecified = value;
        }
    }
}

[DebuggerStepThrough, GeneratedCode("wsdl", "4.0.30319.18020"), DesignerCategory("code")]
public class findVmpGroupCompletedEventArgs : AsyncCompletedEventArgs
{
    
    private object[] results;
    
    [DebuggerStepThrough]
    internal findVmpGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState)
    {
        this.results = results;
    }
    
    public FindVmpGroupResponseType Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((FindVmpGroupResponseType)(this.results[0]));
        }
    }
}

[DesignerCategory("code"), GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, DebuggerStepThrough, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
public class FindCommentedClassificationResponseType
{
    
    private object[] itemsField;
    
    private System.DateTime searchDateField;
    
    [XmlElement("CommentedClassification", typeof(ConsultCommentedClassificationTreeType))]
    [XmlElement("Anomaly", typeof(AnomalyType))]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime searchDate
    {
        get
        {
            return this.searchDateField;
        }
        set
        {
            this.searchDateField = value;
        }
    }
}

[Serializable, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), DebuggerStepThrough, GeneratedCode("wsdl", "4.0.30319.18020"), DesignerCategory("code")]
public class FindCommentedClassificationRequestType
{
    
    private object itemField;
    
    private string langField;
    
    private System.DateTime searchDateField;
    
    private bool searchDateFieldSpecified;
    
    [XmlElement("FindByProduct", typeof(FindByVirtualProductType))]
    [XmlElement("FindByCommentedClassification", typeof(FindByCommentedClassificationType))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
    public string lang
    {
        get
        {
            return this.langField;
        }
        set
        {
            this.langField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime searchDate
    {
        get
        {
            return this.searchDateField;
        }
        set
        {
            this.searchDateField = value;
        }
    }
    
    [XmlIgnore]
    public bool searchDateSpecified
    {
        get
        {
            return this.searchDateFieldSpecified;
        }
        set
        {
            this.searchDateFieldSpecified = value;
        }
    }
}

[DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("wsdl", "4.0.30319.18020")]
public class findCommentedClassificationCompletedEventArgs : AsyncCompletedEventArgs
{
    
    private object[] results;
    
    [DebuggerStepThrough]
    internal findCommentedClassificationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState)
    {
        this.results = results;
    }
    
    public FindCommentedClassificationResponseType Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((FindCommentedClassificationResponseType)(this.results[0]));
        }
    }
}

[Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), GeneratedCode("wsdl", "4.0.30319.18020")]
public class FindByGenericPrescriptionGroupType
{
    
    private string itemField;
    
    private ItemChoiceType itemElementNameField;
    
    [XmlElement("AnyNamePart", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    [XmlElement("GenericPrescriptionGroupCode", typeof(string), DataType="positiveInteger")]
    public string Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlIgnore]
    public ItemChoiceType ItemElementName
    {
        get
        {
            return this.itemElementNameField;
        }
        set
        {
            this.itemElementNameField = value;
        }
    }
}

[DebuggerStepThrough, GeneratedCode("wsdl", "4.0.30319.18020"), DesignerCategory("code"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), Serializable]
public class FindByTherapeuticMoietyType
{
    
    private string itemField;
    
    private ItemChoiceType1 itemElementNameField;
    
    [XmlElement("TherapeuticMoietyCode", typeof(string), DataType="positiveInteger")]
    [XmlElement("TherapeuticMoietyName", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlIgnore]
    public ItemChoiceType1 ItemElementName
    {
        get
        {
            return this.itemElementNameField;
        }
        set
        {
            this.itemElementNameField = value;
        }
    }
}

[DebuggerStepThrough, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, DesignerCategory("code")]
public class FindByVirtualProductType
{
    
    private string itemField;
    
    private ItemChoiceType2 itemElementNameField;
    
    [XmlElement("AnyNamePart", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    [XmlElement("VmpCode", typeof(string), DataType="positiveInteger")]
    public string Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlIgnore]
    public ItemChoiceType2 ItemElementName
    {
        get
        {
            return this.itemElementNameField;
        }
        set
        {
            this.itemElementNameField = value;
        }
    }
}

[DebuggerStepThrough, DesignerCategory("code"), Serializable, GeneratedCode("wsdl", "4.0.30319.18020"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
public class FindByIngredientType
{
    
    private object itemField;
    
    private QuantityType strengthField;
    
    [XmlElement("SubstanceName", typeof(StandardSubstanceNameCriterionType))]
    [XmlElement("SubstanceCode", typeof(StandardSubstanceCodeCriterionType))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    public QuantityType Strength
    {
        get
        {
            return this.strengthField;
        }
        set
        {
            this.strengthField = value;
        }
    }
}

[GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
public class HasVirtualComponentWithType
{
    
    private object itemField;
    
    private object item1Field;
    
    [XmlElement("VirtualFormName", typeof(StandardFormNameCriterionType))]
    [XmlElement("VirtualFormCode", typeof(StandardFormCodeCriterionType))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlElement("RouteOfAdministrationName", typeof(StandardRouteNameCriterionType))]
    [XmlElement("RouteOfAdministrationCode", typeof(StandardRouteCodeCriterionType))]
    public object Item1
    {
        get
        {
            return this.item1Field;
        }
        set
        {
            this.item1Field = value;
        }
    }
}

[DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), GeneratedCode("wsdl", "4.0.30319.18020"), Serializable]
public class HasWadaClassificationType
{
    
    private string itemField;
    
    private ItemChoiceType3 itemElementNameField;
    
    [XmlElement("WadaName", typeof(string))]
    [XmlElement("WadaCode", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlIgnore]
    public ItemChoiceType3 ItemElementName
    {
        get
        {
            return this.itemElementNameField;
        }
        set
        {
            this.itemElementNameField = value;
        }
    }
}

[DesignerCategory("code"), GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, DebuggerStepThrough, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:core")]
public class AnomalyType
{
    
    private string codeField;
    
    private string descriptionField;
    
    private string targetObjectField;
    
    private string targetReferenceField;
    
    public string Code
    {
        get
        {
            return this.codeField;
        }
        set
        {
            this.codeField = value;
        }
    }
    
    public string Description
    {
        get
        {
            return this.descriptionField;
        }
        set
        {
            this.descriptionField = value;
        }
    }
    
    public string TargetObject
    {
        get
        {
            return this.targetObjectField;
        }
        set
        {
            this.targetObjectField = value;
        }
    }
    
    public string TargetReference
    {
        get
        {
            return this.targetReferenceField;
        }
        set
        {
            this.targetReferenceField = value;
        }
    }
}

[XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("wsdl", "4.0.30319.18020"), Serializable]
public class ConsultCommentedClassificationTreeType : ConsultCommentedClassificationType
{
    
    private ConsultCommentedClassificationTreeType[] commentedClassificationField;
    
    [XmlElement("CommentedClassification")]
    public ConsultCommentedClassificationTreeType[] CommentedClassification
    {
        get
        {
            return this.commentedClassificationField;
        }
        set
        {
            this.commentedClassificationField = value;
        }
    }
}

[DebuggerStepThrough, XmlInclude(typeof(ConsultCommentedClassificationTreeType)), DesignerCategory("code"), GeneratedCode("wsdl", "4.0.30319.18020"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), Serializable]
public class ConsultCommentedClassificationType : CommentedClassificationKeyType
{
    
    private ConsultTextTypeText[] titleField;
    
    private ConsultTextTypeText[] contentField;
    
    private ConsultTextTypeText[] posologyNoteField;
    
    private string urlField;
    
    private System.DateTime fromField;
    
    private System.DateTime toField;
    
    private bool toFieldSpecified;
    
    [XmlArrayItem("Text", IsNullable=false)]
    public ConsultTextTypeText[] Title
    {
        get
        {
            return this.titleField;
        }
        set
        {
            this.titleField = value;
        }
    }
    
    [XmlArrayItem("Text", IsNullable=false)]
    public ConsultTextTypeText[] Content
    {
        get
        {
            return this.contentField;
        }
        set
        {
            this.contentField = value;
        }
    }
    
    [XmlArrayItem("Text", IsNullable=false)]
    public ConsultTextTypeText[] PosologyNote
    {
        get
        {
            return this.posologyNoteField;
        }
        set
        {
            this.posologyNoteField = value;
        }
    }
    
    public string Url
    {
        get
        {
            return this.urlField;
        }
        set
        {
            this.urlField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime from
    {
        get
        {
            return this.fromField;
        }
        set
        {
            this.fromField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime to
    {
        get
        {
            return this.toField;
        }
        set
        {
            this.toField = value;
        }
    }
    
    [XmlIgnore]
    public bool toSpecified
    {
        get
        {
            return this.toFieldSpecified;
        }
        set
        {
            this.toFieldSpecified = value;
        }
    }
}

[Serializable, DebuggerStepThrough, XmlInclude(typeof(ConsultCommentedClassificationTreeType)), XmlInclude(typeof(ChangeCommentedClassificationType)), XmlInclude(typeof(AddCommentedClassificationType)), GeneratedCode("wsdl", "4.0.30319.18020"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common"), XmlInclude(typeof(RemoveCommentedClassificationType)), XmlInclude(typeof(ConsultCommentedClassificationType)), XmlInclude(typeof(CommentedClassificationType)), DesignerCategory("code")]
public class CommentedClassificationKeyType
{
    
    private string codeField;
    
    [XmlAttribute]
    public string code
    {
        get
        {
            return this.codeField;
        }
        set
        {
            this.codeField = value;
        }
    }
}

[Serializable, GeneratedCode("wsdl", "4.0.30319.18020"), XmlType(AnonymousType=true, Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), DebuggerStepThrough, DesignerCategory("code")]
public class ConsultTextTypeText
{
    
    private string langField;
    
    private string valueField;
    
    [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
    public string lang
    {
        get
        {
            return this.langField;
        }
        set
        {
            this.langField = value;
        }
    }
    
    [XmlText]
    public string Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}

[DebuggerStepThrough, Serializable, GeneratedCode("wsdl", "4.0.30319.18020"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common"), DesignerCategory("code")]
public class RemoveCommentedClassificationType : CommentedClassificationKeyType
{
    
    private RemoveCommentedClassificationType[] commentedClassificationField;
    
    private removeNoChangeActionsType actionField;
    
    [XmlElement("CommentedClassification")]
    public RemoveCommentedClassificationType[] CommentedClassification
    {
        get
        {
            return this.commentedClassificationField;
        }
        set
        {
            this.commentedClassificationField = value;
        }
    }
    
    [XmlAttribute]
    public removeNoChangeActionsType action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[DesignerCategory("code"), XmlInclude(typeof(ChangeCommentedClassificationType)), GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, DebuggerStepThrough, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common"), XmlInclude(typeof(AddCommentedClassificationType))]
public class CommentedClassificationType : CommentedClassificationKeyType
{
    
    private Text255Type titleField;
    
    private TextType contentField;
    
    private TextType posologyNoteField;
    
    private string urlField;
    
    public Text255Type Title
    {
        get
        {
            return this.titleField;
        }
        set
        {
            this.titleField = value;
        }
    }
    
    public TextType Content
    {
        get
        {
            return this.contentField;
        }
        set
        {
            this.contentField = value;
        }
    }
    
    public TextType PosologyNote
    {
        get
        {
            return this.posologyNoteField;
        }
        set
        {
            this.posologyNoteField = value;
        }
    }
    
    public string Url
    {
        get
        {
            return this.urlField;
        }
        set
        {
            this.urlField = value;
        }
    }
}

[DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:core"), GeneratedCode("wsdl", "4.0.30319.18020")]
public class Text255Type
{
    
    private string frField;
    
    private string nlField;
    
    private string deField;
    
    private string enField;
    
    public string Fr
    {
        get
        {
            return this.frField;
        }
        set
        {
            this.frField = value;
        }
    }
    
    public string Nl
    {
        get
        {
            return this.nlField;
        }
        set
        {
            this.nlField = value;
        }
    }
    
    public string De
    {
        get
        {
            return this.deField;
        }
        set
        {
            this.deField = value;
        }
    }
    
    public string En
    {
        get
        {
            return this.enField;
        }
        set
        {
            this.enField = value;
        }
    }
}

[DebuggerStepThrough, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:core"), GeneratedCode("wsdl", "4.0.30319.18020"), Serializable, DesignerCategory("code")]
public class TextType
{
    
    private string frField;
    
    private string nlField;
    
    private string deField;
    
    private string enField;
    
    public string Fr
    {
        get
        {
            return this.frField;
        }
        set
        {
            this.frField = value;
        }
    }
    
    public string Nl
    {
        get
        {
            return this.nlField;
        }
        set
        {
            this.nlField = value;
        }
    }
    
    public string De
    {
        get
        {
            return this.deField;
        }
        set
        {
            this.deField = value;
        }
    }
    
    public string En
    {
        get
        {
            return this.enField;
        }
        set
        {
            this.enField = value;
        }
    }
}

[GeneratedCode("wsdl", "4.0.30319.18020"), DesignerCategory("code"), DebuggerStepThrough, Serializable, XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
public class ChangeCommentedClassificationType : CommentedClassificationType
{
    
    private ChangeCommentedClassificationType[] commentedClassificationField;
    
    private changeNoChangeActionType actionField;
    
    [XmlElement("CommentedClassification")]
    public ChangeCommentedClassificationType[] CommentedClassification
    {
        get
        {
            return this.commentedClassificationField;
        }
        set
        {
            this.commentedClassificationField = value;
        }
    }
    
    [XmlAttribute]
    public changeNoChangeActionType action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[GeneratedCode("wsdl", "4.0.30319.18020"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common"), DebuggerStepThrough, Serializable, DesignerCategory("code")]
public class AddCommentedClassificationType : CommentedClassificationType
{
    
    private AddCommentedClassificationType[] commentedClassificationField;
    
    private addNoChangeActionsType actionField;
    
    [XmlElement("CommentedClassification")]
    public AddCommentedClassificationType[] CommentedClassification
    {
        get
        {
            return this.commentedClassificationField;
        }
        set
        {
            this.commentedClassificationField = value;
        }
    }
    
    [XmlAttribute]
    public addNoChangeActionsType action
    {
        get
        {
            return this.actionField;
        }
        set
        {
            this.actionField = value;
        }
    }
}

[Serializable, DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("wsdl", "4.0.30319.18020"), XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
public class FindByCommentedClassificationType
{
    
    private string itemField;
    
    private ItemChoiceType4 itemElementNameField;
    
    [XmlElement("AnyNamePart", typeof(string))]
    [XmlElement("CommentedClassificationCode", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    [XmlIgnore]
    public ItemChoiceType4 ItemElementName
    {
        get
        {
            return this.itemElementNameField;
        }
        set
        {
            this.itemElementNameField = value;
        }
    }
}

[XmlType(Namespace="urn:be:fgov:ehealth:samws:v2:consultation"), Serializable, GeneratedCode("wsdl", "4.0.30319.18020"), DebuggerStepThrough, DesignerCategory("code")]
public class ConsultVmpGroupType : VmpGroupKeyType
{
    
    private ConsultTextTypeText[] nameField;
    
    private NoGenericPrescriptionReasonType noGenericPrescriptionReasonField;
    
    private NoSwitchReasonType noSwitchReasonField;
    
    private System.DateTime fromField;
    
    private System.DateTime toField;
    
    private bool toFieldSpecified;
    
    [XmlArrayItem("Text", IsNullable=false)]
    public ConsultTextTypeText[] Name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }
    
    public NoGenericPrescriptionReasonType NoGenericPrescriptionReason
    {
        get
        {
            return this.noGenericPrescriptionReasonField;
        }
        set
        {
            this.noGenericPrescriptionReasonField = value;
        }
    }
    
    public NoSwitchReasonType NoSwitchReason
    {
        get
        {
            return this.noSwitchReasonField;
        }
        set
        {
            this.noSwitchReasonField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime from
    {
        get
        {
            return this.fromField;
        }
        set
        {
            this.fromField = value;
        }
    }
    
    [XmlAttribute(DataType="date")]
    public System.DateTime to
    {
        get
        {
            return this.toField;
        }
        set
        {
            this.toField = value;
        }
    }
    
    [XmlIgnore]
    public bool toSpecified
    {
        get
        {
            return this.toFieldSpecified;
        }
        set
        {
            this.toFieldSpecified = value;
        }
    }
}
}
