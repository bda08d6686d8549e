/*
 * Defines the Booking entity of the Entity Framework model: a key, an optional tour id, a
 * username, adult and child counts and a status, plus links to one Tour and one RalsavoUser. Each
 * scalar setter wraps its field write between ReportPropertyChanging and ReportPropertyChanged, so
 * a context that tracks the object records the change and property-change events fire. The
 * navigation properties keep no fields of their own; they read and write through the entity's
 * RelationshipManager, keyed by association name and role name. DataMember marks what DataContract
 * serialization carries, including both links and their reference objects.
 */
namespace SilverlightBusinessApplicationDemo.Web.Models
{
    /// <summary>
    /// IsReference=true makes the DataContract serializer write each object once and refer back to
    /// it afterwards. That lets a cycle such as booking, then its User, then that user's Bookings
    /// holding the same booking serialize without looping.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="Booking")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Booking : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Booking object.
        /// </summary>
        /// <param name="bookingID">Initial value of the bookingID property.</param>
        public static Booking CreateBooking(int bookingID)
        {
            // Only the key is set; every other member stays null until assigned. The new object is
            // not attached to any context until it is passed to AddToBookings or AddObject.
            Booking booking = new Booking();
            booking.bookingID = bookingID;
            return booking;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the booking, mapped as not nullable, so it is a plain int rather than
        /// Nullable&lt;int&gt;.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int bookingID
        {
            get
            {
                return _bookingID;
            }
            set
            {
                // The equality check means assigning the current value reports nothing. For a key
                // member of an attached entity that is not newly added, the change tracker rejects
                // a reported change, so the guard lets code reassign an unchanged key without
                // error.
                if (_bookingID != value)
                {
                    // Changing has to be reported before the write so the tracker can still read
                    // the old value. Changed comes after the write, so the property is then seen
                    // as modified with its new value.
                    this.ReportPropertyChanging("bookingID");
                    // For a non-nullable int, SetValidValue returns the value as given; there is
                    // no range check.
                    _bookingID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("bookingID");
                }
            }
        }
        private int _bookingID;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> tourID
        {
            get
            {
                return _tourID;
            }
            // Unlike the key setter, there is no equality check, so assigning the same value still
            // raises both notifications.
            set
            {
                this.ReportPropertyChanging("tourID");
                // A null here is accepted and stands for a database null, since the column is
                // mapped with IsNullable=true.
                _tourID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tourID");
            }
        }
        private global::System.Nullable<int> _tourID;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string username
        {
            get
            {
                return _username;
            }
            set
            {
                this.ReportPropertyChanging("username");
                // The second argument, true, allows null. With false, SetValidValue throws a
                // ConstraintException on null, as the key setter in RalsavoUser does.
                _username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("username");
            }
        }
        private string _username;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> adults
        {
            get
            {
                return _adults;
            }
            // No range is enforced, so zero, negative or null head counts all pass through this
            // setter unchanged.
            set
            {
                this.ReportPropertyChanging("adults");
                _adults = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("adults");
            }
        }
        private global::System.Nullable<int> _adults;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> children
        {
            get
            {
                return _children;
            }
            set
            {
                this.ReportPropertyChanging("children");
                _children = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("children");
            }
        }
        private global::System.Nullable<int> _children;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string status
        {
            get
            {
                return _status;
            }
            // Any string or null is stored; no list of allowed status values is checked here.
            set
            {
                this.ReportPropertyChanging("status");
                _status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("status");
            }
        }
        private string _status;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this link,
        /// while DataMember still includes it in DataContract serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Bookings_Tours", "Tours")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Tour Tour
        {
            get
            {
                // Gets the EntityReference for the "Tours" role of FK_Bookings_Tours and returns
                // its Value. The result is null when no tour is related or when it has not been
                // loaded. On an attached entity with the context's lazy loading enabled, reading
                // Value may query the database.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("gcutourswmModel.FK_Bookings_Tours", "Tours").Value;
            }
            // Assigning Value relates this booking to the given tour in the relationship manager;
            // assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("gcutourswmModel.FK_Bookings_Tours", "Tours").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Tour> TourReference
        {
            get
            {
                // Returns the reference object itself rather than the tour, so callers can load it
                // explicitly or check whether it is loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("gcutourswmModel.FK_Bookings_Tours", "Tours");
            }
            set
            {
                // A null is ignored, so the existing reference stays in place. A non-null
                // reference, such as one produced by deserializing this DataMember, is handed to
                // the relationship manager for the same association and role.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Tour>("gcutourswmModel.FK_Bookings_Tours", "Tours", value);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as Tour, but for FK_Bookings_Users. It resolves to a
        /// RalsavoUser, whose key is its username string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Bookings_Users", "Users")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public RalsavoUser User
        {
            get
            {
                // The role name "Users" here pairs with "Bookings" on RalsavoUser for the same
                // association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Bookings_Users", "Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Bookings_Users", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<RalsavoUser> UserReference
        {
            get
            {
                // Like TourReference, this exposes the EntityReference for explicit loading or
                // state checks instead of the user itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Bookings_Users", "Users");
            }
            set
            {
                // Null is ignored here too; only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalsavoUser>("gcutourswmModel.FK_Bookings_Users", "Users", value);
                }
            }
        }

        #endregion

    }
}
