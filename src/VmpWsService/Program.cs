using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VmpWsService
{
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    [XmlIncludeAttribute(typeof(ConsultVmpGroupType))]
    [XmlIncludeAttribute(typeof(RemoveVmpGroupType))]
    [XmlIncludeAttribute(typeof(VmpGroupType))]
    [XmlIncludeAttribute(typeof(AddVmpGroupType))]
    [XmlIncludeAttribute(typeof(ChangeVmpGroupType))]
    public class VmpGroupKeyType {
        
        private int codeField;
        
        [XmlAttributeAttribute()]
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
    public class NoGenericPrescriptionReasonType : NoGenericPrescriptionReasonKeyType {
        
        private ConsultTextTypeText[] descriptionField;
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
    public class NoSwitchReasonType : NoSwitchReasonKeyType {
        
        private ConsultTextTypeText[] descriptionField;
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:refdata")]
    [XmlIncludeAttribute(typeof(NoGenericPrescriptionReasonType1))]
    [XmlIncludeAttribute(typeof(NoGenericPrescriptionReasonType))]
    public class NoGenericPrescriptionReasonKeyType {
        
        private string codeField;
        
        [XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="NoGenericPrescriptionReasonType", Namespace="urn:be:fgov:ehealth:samws:v2:refdata")]
    public class NoGenericPrescriptionReasonType1 : NoGenericPrescriptionReasonKeyType {
        
        private TextType descriptionField;
        
        public TextType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:refdata")]
    [XmlIncludeAttribute(typeof(NoSwitchReasonType))]
    [XmlIncludeAttribute(typeof(NoSwitchReasonType1))]
    public class NoSwitchReasonKeyType {
        
        private string codeField;
        
        [XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="NoSwitchReasonType", Namespace="urn:be:fgov:ehealth:samws:v2:refdata")]
    public class NoSwitchReasonType1 : NoSwitchReasonKeyType {
        
        private TextType descriptionField;
        
        public TextType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class RemoveVmpGroupType : VmpGroupKeyType {
        
        private removeActionType actionField;
        
        [XmlAttributeAttribute()]
        public removeActionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    [XmlIncludeAttribute(typeof(AddVmpGroupType))]
    [XmlIncludeAttribute(typeof(ChangeVmpGroupType))]
    public class VmpGroupType : VmpGroupKeyType {
        
        private Text255Type nameField;
        
        private string noGenericPrescriptionReasonCodeField;
        
        private string noSwitchReasonCodeField;
        
        public Text255Type Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string NoGenericPrescriptionReasonCode {
            get {
                return this.noGenericPrescriptionReasonCodeField;
            }
            set {
                this.noGenericPrescriptionReasonCodeField = value;
            }
        }
        
        public string NoSwitchReasonCode {
            get {
                return this.noSwitchReasonCodeField;
            }
            set {
                this.noSwitchReasonCodeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class ChangeVmpGroupType : VmpGroupType {
        
        private changeActionType actionField;
        
        [XmlAttributeAttribute()]
        public changeActionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class AddVmpGroupType : VmpGroupType {
        
        private addActionType actionField;
        
        [XmlAttributeAttribute()]
        public addActionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
    public class ConsultVtmType : VtmKeyType {
        
        private ConsultTextTypeText[] nameField;
        
        private System.DateTime fromField;
        
        private System.DateTime toField;
        
        private bool toFieldSpecified;
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool toSpecified {
            get {
                return this.toFieldSpecified;
            }
            set {
                this.toFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    [XmlIncludeAttribute(typeof(ConsultVtmType))]
    [XmlIncludeAttribute(typeof(RemoveVtmType))]
    [XmlIncludeAttribute(typeof(VtmType))]
    [XmlIncludeAttribute(typeof(AddVtmType))]
    [XmlIncludeAttribute(typeof(ChangeVtmType))]
    public class VtmKeyType {
        
        private int codeField;
        
        [XmlAttributeAttribute()]
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class RemoveVtmType : VtmKeyType {
        
        private removeActionType actionField;
        
        [XmlAttributeAttribute()]
        public removeActionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    [XmlIncludeAttribute(typeof(AddVtmType))]
    [XmlIncludeAttribute(typeof(ChangeVtmType))]
    public class VtmType : VtmKeyType {
        
        private Text255Type nameField;
        
        public Text255Type Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class ChangeVtmType : VtmType {
        
        private changeActionType actionField;
        
        [XmlAttributeAttribute()]
        public changeActionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class AddVtmType : VtmType {
        
        private addActionType actionField;
        
        [XmlAttributeAttribute()]
        public addActionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    [XmlIncludeAttribute(typeof(ConsultRealVirtualIngredientType))]
    [XmlIncludeAttribute(typeof(ChangeRealVirtualIngredientType))]
    [XmlIncludeAttribute(typeof(RealVirtualIngredientType))]
    [XmlIncludeAttribute(typeof(AddRealVirtualIngredientType))]
    public class RealVirtualIngredientKeyType {
        
        private short sequenceNrField;
        
        [XmlAttributeAttribute()]
        public short sequenceNr {
            get {
                return this.sequenceNrField;
            }
            set {
                this.sequenceNrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class ChangeRealVirtualIngredientType : RealVirtualIngredientKeyType {
        
        private IngredientTypeType typeField;
        
        private StrengthRangeType strengthField;
        
        private string substanceCodeField;
        
        private changeActionType actionField;
        
        public IngredientTypeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public StrengthRangeType Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
        
        public string SubstanceCode {
            get {
                return this.substanceCodeField;
            }
            set {
                this.substanceCodeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public changeActionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:core")]
    public class StrengthRangeType {
        
        private RangeType numeratorRangeField;
        
        private QuantityType denominatorField;
        
        public RangeType NumeratorRange {
            get {
                return this.numeratorRangeField;
            }
            set {
                this.numeratorRangeField = value;
            }
        }
        
        public QuantityType Denominator {
            get {
                return this.denominatorField;
            }
            set {
                this.denominatorField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:core")]
    public class RangeType {
        
        private decimal minField;
        
        private decimal maxField;
        
        private string unitField;
        
        public decimal Min {
            get {
                return this.minField;
            }
            set {
                this.minField = value;
            }
        }
        
        public decimal Max {
            get {
                return this.maxField;
            }
            set {
                this.maxField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:core")]
    public class QuantityType {
        
        private string unitField;
        
        private decimal valueField;
        
        [XmlAttributeAttribute()]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        [XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    [XmlIncludeAttribute(typeof(AddRealVirtualIngredientType))]
    public class RealVirtualIngredientType : RealVirtualIngredientKeyType {
        
        private IngredientTypeType typeField;
        
        private StrengthRangeType strengthField;
        
        private string substanceCodeField;
        
        public IngredientTypeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public StrengthRangeType Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
        
        public string SubstanceCode {
            get {
                return this.substanceCodeField;
            }
            set {
                this.substanceCodeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class AddRealVirtualIngredientType : RealVirtualIngredientType {
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
    public class ConsultRealVirtualIngredientType : RealVirtualIngredientKeyType {
        
        private IngredientTypeType typeField;
        
        private StrengthRangeType strengthField;
        
        private SubstanceWithStandardsType substanceField;
        
        private System.DateTime fromField;
        
        private System.DateTime toField;
        
        private bool toFieldSpecified;
        
        public IngredientTypeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public StrengthRangeType Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
        
        public SubstanceWithStandardsType Substance {
            get {
                return this.substanceField;
            }
            set {
                this.substanceField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool toSpecified {
            get {
                return this.toFieldSpecified;
            }
            set {
                this.toFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
    public class SubstanceWithStandardsType : SubstanceKeyType {
        
        private string chemicalFormField;
        
        private ConsultTextTypeText[] nameField;
        
        private ConsultTextTypeText[] noteField;
        
        private ConsultStandardSubstanceType[] standardSubstanceField;
        
        public string ChemicalForm {
            get {
                return this.chemicalFormField;
            }
            set {
                this.chemicalFormField = value;
            }
        }
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        [XmlElementAttribute("StandardSubstance")]
        public ConsultStandardSubstanceType[] StandardSubstance {
            get {
                return this.standardSubstanceField;
            }
            set {
                this.standardSubstanceField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:refdata")]
    [XmlIncludeAttribute(typeof(SubstanceType1))]
    [XmlIncludeAttribute(typeof(SubstanceType))]
    [XmlIncludeAttribute(typeof(SubstanceWithStandardsType))]
    public class SubstanceKeyType {
        
        private string codeField;
        
        [XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
    [XmlIncludeAttribute(typeof(ConsultStandardSubstanceAndSubstanceType))]
    public class ConsultStandardSubstanceType {
        
        private ConsultTextTypeText[] nameField;
        
        private ConsultTextTypeText[] definitionField;
        
        private string uRLField;
        
        private StdSbstAllStandardsType standardField;
        
        private string codeField;
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public StdSbstAllStandardsType standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
    public class ConsultStandardSubstanceAndSubstanceType : ConsultStandardSubstanceType {
        
        private SubstanceKeyType[] substanceField;
        
        [XmlElementAttribute("Substance")]
        public SubstanceKeyType[] Substance {
            get {
                return this.substanceField;
            }
            set {
                this.substanceField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="SubstanceType", Namespace="urn:be:fgov:ehealth:samws:v2:refdata")]
    public class SubstanceType1 : SubstanceKeyType {
        
        private string chemicalFormField;
        
        private Text255Type nameField;
        
        private TextType noteField;
        
        public string ChemicalForm {
            get {
                return this.chemicalFormField;
            }
            set {
                this.chemicalFormField = value;
            }
        }
        
        public Text255Type Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public TextType Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
    public class SubstanceType : SubstanceKeyType {
        
        private string chemicalFormField;
        
        private ConsultTextTypeText[] nameField;
        
        private ConsultTextTypeText[] noteField;
        
        public string ChemicalForm {
            get {
                return this.chemicalFormField;
            }
            set {
                this.chemicalFormField = value;
            }
        }
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public ConsultTextTypeText[] Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    [XmlIncludeAttribute(typeof(VirtualIngredientType))]
    [XmlIncludeAttribute(typeof(ConsultVirtualIngredientType))]
    [XmlIncludeAttribute(typeof(ChangeVirtualIngredientType))]
    [XmlIncludeAttribute(typeof(AddVirtualIngredientType))]
    public class VirtualIngredientKeyType {
        
        private short rankField;
        
        [XmlAttributeAttribute()]
        public short rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    public class ChangeVirtualIngredientType : VirtualIngredientKeyType {
        
        private IngredientTypeType typeField;
        
        private StrengthRangeType strengthField;
        
        private string substanceCodeField;
        
        private ChangeRealVirtualIngredientType[] realVirtualIngredientField;
        
        private changeNoChangeActionType actionField;
        
        public IngredientTypeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public StrengthRangeType Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
        
        public string SubstanceCode {
            get {
                return this.substanceCodeField;
            }
            set {
                this.substanceCodeField = value;
            }
        }
        
        [XmlElementAttribute("RealVirtualIngredient")]
        public ChangeRealVirtualIngredientType[] RealVirtualIngredient {
            get {
                return this.realVirtualIngredientField;
            }
            set {
                this.realVirtualIngredientField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public changeNoChangeActionType action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:virtual:common")]
    [XmlIncludeAttribute(typeof(AddVirtualIngredientType))]
    public class VirtualIngredientType : VirtualIngredientKeyType {
        
        private IngredientTypeType typeField;
        
        private StrengthRangeType strengthField;
        
        private string substanceCodeField;
        
        public IngredientTypeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public StrengthRangeType Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
        
        public string SubstanceCode {
            get {
                return this.substanceCodeField;
            }
            set {
                this.substanceCodeField = value;
            }
        }
    }
}
