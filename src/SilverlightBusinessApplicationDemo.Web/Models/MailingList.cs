/*
 * Defines the MailingList entity: an int key, an optional title and description, and the
 * collection of Subscription entities linked through FK_Subscriptions_MailingLists. Scalar setters
 * report each change to the change tracker around the field write. The collection is fetched from
 * the RelationshipManager on each access rather than held in a field.
 */
namespace SilverlightBusinessApplicationDemo.Web.Models
{
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="MailingList")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MailingList : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MailingList object.
        /// </summary>
        /// <param name="mailinglistID">Initial value of the mailinglistID property.</param>
        public static MailingList CreateMailingList(int mailinglistID)
        {
            // Only the key is set; title and description remain null, and the object is not
            // attached to any context.
            MailingList mailingList = new MailingList();
            mailingList.mailinglistID = mailinglistID;
            return mailingList;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key, not nullable. The attribute order differs from the other properties, which
        /// has no effect on the mapping.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int mailinglistID
        {
            get
            {
                return _mailinglistID;
            }
            set
            {
                // The equality check skips the change reports when the key is reassigned its
                // current value. This avoids the tracker rejecting a key change on an attached,
                // non-added entity.
                if (_mailinglistID != value)
                {
                    this.ReportPropertyChanging("mailinglistID");
                    _mailinglistID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("mailinglistID");
                }
            }
        }
        private int _mailinglistID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                this.ReportPropertyChanging("title");
                // Passing true to SetValidValue allows a null title; no length limit is checked in
                // this setter.
                _title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("title");
            }
        }
        private string _title;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string description
        {
            get
            {
                return _description;
            }
            set
            {
                this.ReportPropertyChanging("description");
                // The description follows the same nullable-string rule as title.
                _description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("description");
            }
        }
        private string _description;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Links this list to its Subscription entities through the "Subscriptions" role of
        /// FK_Subscriptions_MailingLists. Subscription is also linked to RalsavoUser through
        /// FK_Subscriptions_Users.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Subscriptions_MailingLists", "Subscriptions")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Subscription> Subscriptions
        {
            get
            {
                // The relationship manager returns a collection object rather than null. It is
                // empty when nothing is related or loaded. On an attached entity with lazy loading
                // enabled, it may be filled from the database on first use.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subscription>("gcutourswmModel.FK_Subscriptions_MailingLists", "Subscriptions");
            }
            set
            {
                // A null assignment is ignored. A non-null collection, for example one just
                // deserialized, is handed to InitializeRelatedCollection instead of replacing
                // members one by one.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subscription>("gcutourswmModel.FK_Subscriptions_MailingLists", "Subscriptions", value);
                }
            }
        }

        #endregion

    }
}
