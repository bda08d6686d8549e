/*
 * Defines the RalsavoUser entity, keyed by a username string, with optional name, address,
 * password and join date. It also exposes the collections of Booking and Subscription entities
 * linked to the user. Scalar setters report each change around the field write, and the key setter
 * skips the reports when the value is unchanged. A nested metadata class is attached through
 * MetadataType so that DataAnnotations attributes can be applied to the entity's properties by
 * name. The navigation collections go through the RelationshipManager, and the collections pair
 * with Booking.User and with Subscription.
 */
namespace SilverlightBusinessApplicationDemo.Web.Models
{
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="RalsavoUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(RalsavoUser.RalsavoUserMetadata))]
    public class RalsavoUser : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Buddy class named by MetadataType: attributes placed on its properties apply to the
        /// entity properties with the same names. As shown, its members carry no attributes.
        /// </summary>
        internal sealed class RalsavoUserMetadata
        {
            /// <summary>
            /// The private constructor means the class is never instantiated; only its property
            /// declarations are read as metadata.
            /// </summary>
            private RalsavoUserMetadata()
            {
            }

            /// <summary>
            /// Each name here must match an entity property exactly, or attributes added to it will
            /// not be picked up.
            /// </summary>
            public string address { get; set; }

            public global::System.Data.Objects.DataClasses.EntityCollection<Booking> Bookings { get; set; }

            public global::System.Nullable<global::System.DateTime> datejoined { get; set; }

            public string firstname { get; set; }

            public string lastname { get; set; }

            public string password { get; set; }

            public global::System.Data.Objects.DataClasses.EntityCollection<Subscription> Subscriptions { get; set; }

            public string username { get; set; }
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new RalsavoUser object.
        /// </summary>
        /// <param name="username">Initial value of the username property.</param>
        public static RalsavoUser CreateRalsavoUser(string username)
        {
            // The username passes through the key setter's equality check. With null, that check
            // compares null to null, so the field stays null and no ConstraintException is thrown
            // at this point.
            RalsavoUser ralsavoUser = new RalsavoUser();
            ralsavoUser.username = username;
            return ralsavoUser;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// First name is optional; SetValidValue with true accepts null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string firstname
        {
            get
            {
                return _firstname;
            }
            set
            {
                this.ReportPropertyChanging("firstname");
                _firstname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("firstname");
            }
        }
        private string _firstname;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string lastname
        {
            get
            {
                return _lastname;
            }
            set
            {
                this.ReportPropertyChanging("lastname");
                _lastname = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("lastname");
            }
        }
        private string _lastname;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string address
        {
            get
            {
                return _address;
            }
            set
            {
                // The address is stored as given, or null; no format is checked.
                this.ReportPropertyChanging("address");
                _address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("address");
            }
        }
        private string _address;
    
        /// <summary>
        /// Entity key, mapped IsNullable=false, so unlike the other strings it is validated against
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string username
        {
            get
            {
                return _username;
            }
            set
            {
                // The string inequality compares by value, so reassigning an equal username raises
                // no change reports. For example, "ann" to "ann" does nothing, while "ann" to
                // "bob" reports the change.
                if (_username != value)
                {
                    this.ReportPropertyChanging("username");
                    // Passing false makes SetValidValue throw a ConstraintException on null. For
                    // example, setting "ann" to null passes the inequality check and then fails
                    // here.
                    _username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("username");
                }
            }
        }
        private string _username;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string password
        {
            get
            {
                return _password;
            }
            set
            {
                this.ReportPropertyChanging("password");
                // The password is stored as any string or null, with no further checks in this
                // setter.
                _password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("password");
            }
        }
        private string _password;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> datejoined
        {
            get
            {
                return _datejoined;
            }
            set
            {
                this.ReportPropertyChanging("datejoined");
                // The join date is nullable, and SetValidValue returns the given value unchanged.
                _datejoined = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("datejoined");
            }
        }
        private global::System.Nullable<global::System.DateTime> _datejoined;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The "Bookings" role of FK_Bookings_Users is the many side that pairs with Booking.User.
        /// A booking added here is seen from that booking's User property, and the other way round.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Bookings_Users", "Bookings")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Booking> Bookings
        {
            get
            {
                // Returns a collection object rather than null, whether or not any rows are
                // related. With lazy loading on an attached user, it may query the database on
                // first use.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Booking>("gcutourswmModel.FK_Bookings_Users", "Bookings");
            }
            set
            {
                // A null assignment is ignored. A non-null collection, as produced by
                // deserialization, is installed through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Booking>("gcutourswmModel.FK_Bookings_Users", "Bookings", value);
                }
            }
        }

        /// <summary>
        /// Links to Subscription through FK_Subscriptions_Users. Together with
        /// MailingList.Subscriptions, this ties each subscription to a user and a mailing list.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Subscriptions_Users", "Subscriptions")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Subscription> Subscriptions
        {
            get
            {
                // The same lookup as for Bookings, but keyed by association FK_Subscriptions_Users
                // and role "Subscriptions".
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subscription>("gcutourswmModel.FK_Subscriptions_Users", "Subscriptions");
            }
            set
            {
                // Null is ignored; only a non-null collection is passed to the relationship
                // manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subscription>("gcutourswmModel.FK_Subscriptions_Users", "Subscriptions", value);
                }
            }
        }

        #endregion

    }
}
