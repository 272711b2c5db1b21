/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:be:fgov:ehealth:samws:v2:consultation")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
public partial class ConsultAmppType {
    
    private bool orphanField;
    
    private ConsultTextTypeText[] leafletLinkField;
    
    private ConsultTextTypeText[] spcLinkField;

    private ConsultTextTypeText[] rmaPatientLinkField;

    private ConsultTextTypeText[] rmaProfessionalLinkField;
    
    private string parallelCircuitField;
    
    private string parallelDistributorField;
    
    private string packMultiplierField;
    
    private PackAmountType packAmountField;
    
    private string packDisplayValueField;
    
    private string authorisationNrField;
    
    private bool singleUseField;
    
    private bool singleUseFieldSpecified;
    
    private string speciallyRegulatedField;
    
    private ConsultTextTypeText[] abbreviatedNameField;
    
    private ConsultTextTypeText[] prescriptionNameField;
    
    private ConsultTextTypeText[] noteField;
    
    private ConsultTextTypeText[] posologyNoteField;
    
    private ConsultTextTypeText[] crmLinkField;

    private decimal exFactoryPriceField;

    private bool exFactoryPriceFieldSpecified;

    private string reimbursementCodeField;
    
    private AtcClassificationType[] atcField;
    
    private DeliveryModusType deliveryModusField;
    
    private DeliveryModusSpecificationType deliveryModusSpecificationField;
    
    private NoGenericPrescriptionReasonType[] noGenericPrescriptionReasonField;
    
    private QuantityType definedDailyDoseField;
    
    private ConsultAmppComponentType[] amppComponentField;
    
    private ConsultCommercializationType commercializationField;
    
    private ConsultSupplyProblemType supplyProblemField;
    
    private ConsultDmppType[] dmppField;
    
    private string ctiExtendedField;
    
    private System.DateTime fromField;
    
    private System.DateTime toField;
    
    private bool toFieldSpecified;
    
    /// <remarks/>
    public bool Orphan {
        get {
            return this.orphanField;
        }
        set {
            this.orphanField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] LeafletLink {
        get {
            return this.leafletLinkField;
        }
        set {
            this.leafletLinkField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] SpcLink {
        get {
            return this.spcLinkField;
        }
        set {
            this.spcLinkField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] RmaPatientLink {
        get {
            return this.rmaPatientLinkField;
        }
        set {
            this.rmaPatientLinkField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] RmaProfessionalLink {
        get {
            return this.rmaProfessionalLinkField;
        }
        set {
            this.rmaProfessionalLinkField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ParallelCircuit {
        get {
            return this.parallelCircuitField;
        }
        set {
            this.parallelCircuitField = value;
        }
    }
    
    /// <remarks/>
    public string ParallelDistributor {
        get {
            return this.parallelDistributorField;
        }
        set {
            this.parallelDistributorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string PackMultiplier {
        get {
            return this.packMultiplierField;
        }
        set {
            this.packMultiplierField = value;
        }
    }
    
    /// <remarks/>
    public PackAmountType PackAmount {
        get {
            return this.packAmountField;
        }
        set {
            this.packAmountField = value;
        }
    }
    
    /// <remarks/>
    public string PackDisplayValue {
        get {
            return this.packDisplayValueField;
        }
        set {
            this.packDisplayValueField = value;
        }
    }
    
    /// <remarks/>
    public string AuthorisationNr {
        get {
            return this.authorisationNrField;
        }
        set {
            this.authorisationNrField = value;
        }
    }
    
    /// <remarks/>
    public bool SingleUse {
        get {
            return this.singleUseField;
        }
        set {
            this.singleUseField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SingleUseSpecified {
        get {
            return this.singleUseFieldSpecified;
        }
        set {
            this.singleUseFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string SpeciallyRegulated {
        get {
            return this.speciallyRegulatedField;
        }
        set {
            this.speciallyRegulatedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] AbbreviatedName {
        get {
            return this.abbreviatedNameField;
        }
        set {
            this.abbreviatedNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] PrescriptionName {
        get {
            return this.prescriptionNameField;
        }
        set {
            this.prescriptionNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] Note {
        get {
            return this.noteField;
        }
        set {
            this.noteField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] PosologyNote {
        get {
            return this.posologyNoteField;
        }
        set {
            this.posologyNoteField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public ConsultTextTypeText[] CrmLink {
        get {
            return this.crmLinkField;
        }
        set {
            this.crmLinkField = value;
        }
    }
    
    /// <remarks/>
    public decimal ExFactoryPrice {
        get {
            return this.exFactoryPriceField;
        }
        set {
            this.exFactoryPriceField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExFactoryPriceSpecified {
        get {
            return this.exFactoryPriceFieldSpecified;
        }
        set {
            this.exFactoryPriceFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ReimbursementCode {
        get {
            return this.reimbursementCodeField;
        }
        set {
            this.reimbursementCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Atc")]
    public AtcClassificationType[] Atc {
        get {
            return this.atcField;
        }
        set {
            this.atcField = value;
        }
    }
    
    /// <remarks/>
    public DeliveryModusType DeliveryModus {
        get {
            return this.deliveryModusField;
        }
        set {
            this.deliveryModusField = value;
        }
    }
    
    /// <remarks/>
    public DeliveryModusSpecificationType DeliveryModusSpecification {
        get {
            return this.deliveryModusSpecificationField;
        }
        set {
            this.deliveryModusSpecificationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("NoGenericPrescriptionReason")]
    public NoGenericPrescriptionReasonType[] NoGenericPrescriptionReason {
        get {
            return this.noGenericPrescriptionReasonField;
        }
        set {
            this.noGenericPrescriptionReasonField = value;
        }
    }
    
    /// <remarks/>
    public QuantityType DefinedDailyDose {
        get {
            return this.definedDailyDoseField;
        }
        set {
            this.definedDailyDoseField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AmppComponent")]
    public ConsultAmppComponentType[] AmppComponent {
        get {
            return this.amppComponentField;
        }
        set {
            this.amppComponentField = value;
        }
    }
    
    /// <remarks/>
    public ConsultCommercializationType Commercialization {
        get {
            return this.commercializationField;
        }
        set {
            this.commercializationField = value;
        }
    }
    
    /// <remarks/>
    public ConsultSupplyProblemType SupplyProblem {
        get {
            return this.supplyProblemField;
        }
        set {
            this.supplyProblemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Dmpp")]
    public ConsultDmppType[] Dmpp {
        get {
            return this.dmppField;
        }
        set {
            this.dmppField = value;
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
