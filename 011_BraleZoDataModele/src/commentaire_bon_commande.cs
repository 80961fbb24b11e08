/*
 * Entity Framework entity for commentaire_bon_commande: a required text identified by the
 * composite key combc_bc plus combc_ligne, and linked to a single bon_commande. Both key setters
 * skip their hooks and change reports when the value is unchanged. The text setter rejects null.
 */
namespace BraleZo.Data.Modele
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="commentaire_bon_commande")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class commentaire_bon_commande : EntityObject
    {
        /// <summary>
        /// Factory that sets both key parts and the text. For example, (42, 3, "note") gives key
        /// (42, 3). Passing 0 for a key part matches the field's default, so that setter does
        /// nothing, and a null text throws a ConstraintException.
        /// </summary>
        public static commentaire_bon_commande Createcommentaire_bon_commande(int combc_bc, short combc_ligne, string combc_comm)
        {
            commentaire_bon_commande commentaire_bon_commande = new commentaire_bon_commande();
            commentaire_bon_commande.combc_bc = combc_bc;
            commentaire_bon_commande.combc_ligne = combc_ligne;
            commentaire_bon_commande.combc_comm = combc_comm;
            return commentaire_bon_commande;
        }
        /// <summary>
        /// First part of the composite key. No code here keeps it consistent with the key of the
        /// related bon_commande.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int combc_bc
        {
            get
            {
                return _combc_bc;
            }
            set
            {
                if (_combc_bc != value)
                {
                    this.Oncombc_bcChanging(value);
                    this.ReportPropertyChanging("combc_bc");
                    this._combc_bc = StructuralObject.SetValidValue(value, "combc_bc");
                    this.ReportPropertyChanged("combc_bc");
                    this.Oncombc_bcChanged();
                }
            }
        }
        private int _combc_bc;
        partial void Oncombc_bcChanging(int value);
        partial void Oncombc_bcChanged();
        
        /// <summary>
        /// Second key part, typed short, so values range from −32768 to 32767.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short combc_ligne
        {
            get
            {
                return _combc_ligne;
            }
            set
            {
                // Same guard as combc_bc: an unchanged value triggers nothing. A changed key on a
                // tracked entity is refused by the Entity Framework.
                if (_combc_ligne != value)
                {
                    this.Oncombc_ligneChanging(value);
                    this.ReportPropertyChanging("combc_ligne");
                    this._combc_ligne = StructuralObject.SetValidValue(value, "combc_ligne");
                    this.ReportPropertyChanged("combc_ligne");
                    this.Oncombc_ligneChanged();
                }
            }
        }
        private short _combc_ligne;
        partial void Oncombc_ligneChanging(short value);
        partial void Oncombc_ligneChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string combc_comm
        {
            get
            {
                return _combc_comm;
            }
            set
            {
                this.Oncombc_commChanging(value);
                this.ReportPropertyChanging("combc_comm");
                // The false argument makes a null value raise a ConstraintException, but an empty
                // string is still accepted.
                this._combc_comm = StructuralObject.SetValidValue(value, false, "combc_comm");
                this.ReportPropertyChanged("combc_comm");
                this.Oncombc_commChanged();
            }
        }
        private string _combc_comm;
        partial void Oncombc_commChanging(string value);
        partial void Oncombc_commChanged();
    
        /// <summary>
        /// Single bon_commande reached through commbc_ref_bon_commande. Assigning null removes the
        /// link.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "commbc_ref_bon_commande", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                // Returns null when the bon_commande is not loaded or not related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.commbc_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.commbc_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<bon_commande> bon_commandeReference
        {
            // Exposes the EntityReference so callers can use Load and EntityKey.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.commbc_ref_bon_commande", "bon_commande");
            }
            set
            {
                // A null assignment is ignored, leaving the reference unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("valnezaModel.commbc_ref_bon_commande", "bon_commande", value);
                }
            }
        }
    }
    
}
