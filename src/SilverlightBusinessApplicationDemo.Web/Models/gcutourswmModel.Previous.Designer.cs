using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SilverlightBusinessApplicationDemo.Web.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class gcutourswmEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new gcutourswmEntities object using the connection string found in the 'gcutourswmEntities' section of the application configuration file.
        /// </summary>
        public gcutourswmEntities()
            : base("name=gcutourswmEntities", "gcutourswmEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new gcutourswmEntities object.
        /// </summary>
        public gcutourswmEntities(string connectionString)
            : base(connectionString, "gcutourswmEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new gcutourswmEntities object.
        /// </summary>
        public gcutourswmEntities(EntityConnection connection)
            : base(connection, "gcutourswmEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Booking> Bookings
        {
            get
            {
                if ((_Bookings == null))
                {
                    _Bookings = base.CreateObjectSet<Booking>("Bookings");
                }
                return _Bookings;
            }
        }
        private ObjectSet<Booking> _Bookings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MailingList> MailingLists
        {
            get
            {
                if ((_MailingLists == null))
                {
                    _MailingLists = base.CreateObjectSet<MailingList>("MailingLists");
                }
                return _MailingLists;
            }
        }
        private ObjectSet<MailingList> _MailingLists;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Package> Packages
        {
            get
            {
                if ((_Packages == null))
                {
                    _Packages = base.CreateObjectSet<Package>("Packages");
                }
                return _Packages;
            }
        }
        private ObjectSet<Package> _Packages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Subscription> Subscriptions
        {
            get
            {
                if ((_Subscriptions == null))
                {
                    _Subscriptions = base.CreateObjectSet<Subscription>("Subscriptions");
                }
                return _Subscriptions;
            }
        }
        private ObjectSet<Subscription> _Subscriptions;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Tour> Tours
        {
            get
            {
                if ((_Tours == null))
                {
                    _Tours = base.CreateObjectSet<Tour>("Tours");
                }
                return _Tours;
            }
        }
        private ObjectSet<Tour> _Tours;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RalsavoUser> RalsavoUsers
        {
            get
            {
                if ((_RalsavoUsers == null))
                {
                    _RalsavoUsers = base.CreateObjectSet<RalsavoUser>("RalsavoUsers");
                }
                return _RalsavoUsers;
            }
        }
        private ObjectSet<RalsavoUser> _RalsavoUsers;
        
        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Bookings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBookings(Booking booking)
        {
            base.AddObject("Bookings", booking);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MailingLists EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMailingLists(MailingList mailingList)
        {
            base.AddObject("MailingLists", mailingList);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Packages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPackages(Package package)
        {
            base.AddObject("Packages", package);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Subscriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSubscriptions(Subscription subscription)
        {
            base.AddObject("Subscriptions", subscription);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Tours EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTours(Tour tour)
        {
            base.AddObject("Tours", tour);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RalsavoUsers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRalsavoUsers(RalsavoUser ralsavoUser)
        {
            base.AddObject("RalsavoUsers", ralsavoUser);
        }

        #endregion
    }
    

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="Booking")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Booking : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Booking object.
        /// </summary>
        /// <param name="bookingID">Initial value of the bookingID property.</param>
        public static Booking CreateBooking(global::System.Int32 bookingID)
        {
            Booking booking = new Booking();
            booking.bookingID = bookingID;
            return booking;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 bookingID
        {
            get
            {
                return _bookingID;
            }
            set
            {
                if (_bookingID != value)
                {
                    ReportPropertyChanging("bookingID");
                    _bookingID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("bookingID");
                }
            }
        }
        private global::System.Int32 _bookingID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> tourID
        {
            get
            {
                return _tourID;
            }
            set
            {
                ReportPropertyChanging("tourID");
                _tourID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tourID");
            }
        }
        private global::System.Nullable<global::System.Int32> _tourID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String username
        {
            get
            {
                return _username;
            }
            set
            {
                ReportPropertyChanging("username");
                _username = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("username");
            }
        }
        private global::System.String _username;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> adults
        {
            get
            {
                return _adults;
            }
            set
            {
                ReportPropertyChanging("adults");
                _adults = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("adults");
            }
        }
        private global::System.Nullable<global::System.Int32> _adults;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> children
        {
            get
            {
                return _children;
            }
            set
            {
                ReportPropertyChanging("children");
                _children = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("children");
            }
        }
        private global::System.Nullable<global::System.Int32> _children;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String status
        {
            get
            {
                return _status;
            }
            set
            {
                ReportPropertyChanging("status");
                _status = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("status");
            }
        }
        private global::System.String _status;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Bookings_Tours", "Tours")]
        public Tour Tour
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("gcutourswmModel.FK_Bookings_Tours", "Tours").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("gcutourswmModel.FK_Bookings_Tours", "Tours").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Tour> TourReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tour>("gcutourswmModel.FK_Bookings_Tours", "Tours");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Tour>("gcutourswmModel.FK_Bookings_Tours", "Tours", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Bookings_Users", "Users")]
        public RalsavoUser User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Bookings_Users", "Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Bookings_Users", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RalsavoUser> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Bookings_Users", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalsavoUser>("gcutourswmModel.FK_Bookings_Users", "Users", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="RalsavoUser")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RalsavoUser : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RalsavoUser object.
        /// </summary>
        /// <param name="username">Initial value of the username property.</param>
        public static RalsavoUser CreateRalsavoUser(global::System.String username)
        {
            RalsavoUser ralsavoUser = new RalsavoUser();
            ralsavoUser.username = username;
            return ralsavoUser;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String firstname
        {
            get
            {
                return _firstname;
            }
            set
            {
                ReportPropertyChanging("firstname");
                _firstname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("firstname");
            }
        }
        private global::System.String _firstname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String lastname
        {
            get
            {
                return _lastname;
            }
            set
            {
                ReportPropertyChanging("lastname");
                _lastname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lastname");
            }
        }
        private global::System.String _lastname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String address
        {
            get
            {
                return _address;
            }
            set
            {
                ReportPropertyChanging("address");
                _address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address");
            }
        }
        private global::System.String _address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String username
        {
            get
            {
                return _username;
            }
            set
            {
                if (_username != value)
                {
                    ReportPropertyChanging("username");
                    _username = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("username");
                }
            }
        }
        private global::System.String _username;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String password
        {
            get
            {
                return _password;
            }
            set
            {
                ReportPropertyChanging("password");
                _password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("password");
            }
        }
        private global::System.String _password;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> datejoined
        {
            get
            {
                return _datejoined;
            }
            set
            {
                ReportPropertyChanging("datejoined");
                _datejoined = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("datejoined");
            }
        }
        private global::System.Nullable<global::System.DateTime> _datejoined;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Bookings_Users", "Bookings")]
        public EntityCollection<Booking> Bookings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Booking>("gcutourswmModel.FK_Bookings_Users", "Bookings");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Booking>("gcutourswmModel.FK_Bookings_Users", "Bookings", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Subscriptions_Users", "Subscriptions")]
        public EntityCollection<Subscription> Subscriptions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subscription>("gcutourswmModel.FK_Subscriptions_Users", "Subscriptions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subscription>("gcutourswmModel.FK_Subscriptions_Users", "Subscriptions", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="MailingList")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MailingList : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MailingList object.
        /// </summary>
        /// <param name="mailinglistID">Initial value of the mailinglistID property.</param>
        public static MailingList CreateMailingList(global::System.Int32 mailinglistID)
        {
            MailingList mailingList = new MailingList();
            mailingList.mailinglistID = mailinglistID;
            return mailingList;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 mailinglistID
        {
            get
            {
                return _mailinglistID;
            }
            set
            {
                if (_mailinglistID != value)
                {
                    ReportPropertyChanging("mailinglistID");
                    _mailinglistID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("mailinglistID");
                }
            }
        }
        private global::System.Int32 _mailinglistID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String title
        {
            get
            {
                return _title;
            }
            set
            {
                ReportPropertyChanging("title");
                _title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("title");
            }
        }
        private global::System.String _title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String description
        {
            get
            {
                return _description;
            }
            set
            {
                ReportPropertyChanging("description");
                _description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("description");
            }
        }
        private global::System.String _description;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Subscriptions_MailingLists", "Subscriptions")]
        public EntityCollection<Subscription> Subscriptions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subscription>("gcutourswmModel.FK_Subscriptions_MailingLists", "Subscriptions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subscription>("gcutourswmModel.FK_Subscriptions_MailingLists", "Subscriptions", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="Package")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Package : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Package object.
        /// </summary>
        /// <param name="packageID">Initial value of the packageID property.</param>
        public static Package CreatePackage(global::System.Int32 packageID)
        {
            Package package = new Package();
            package.packageID = packageID;
            return package;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 packageID
        {
            get
            {
                return _packageID;
            }
            set
            {
                if (_packageID != value)
                {
                    ReportPropertyChanging("packageID");
                    _packageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("packageID");
                }
            }
        }
        private global::System.Int32 _packageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String location
        {
            get
            {
                return _location;
            }
            set
            {
                ReportPropertyChanging("location");
                _location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("location");
            }
        }
        private global::System.String _location;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String packagename
        {
            get
            {
                return _packagename;
            }
            set
            {
                ReportPropertyChanging("packagename");
                _packagename = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("packagename");
            }
        }
        private global::System.String _packagename;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String description
        {
            get
            {
                return _description;
            }
            set
            {
                ReportPropertyChanging("description");
                _description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("description");
            }
        }
        private global::System.String _description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> adultprice
        {
            get
            {
                return _adultprice;
            }
            set
            {
                ReportPropertyChanging("adultprice");
                _adultprice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("adultprice");
            }
        }
        private global::System.Nullable<global::System.Decimal> _adultprice;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> childprice
        {
            get
            {
                return _childprice;
            }
            set
            {
                ReportPropertyChanging("childprice");
                _childprice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("childprice");
            }
        }
        private global::System.Nullable<global::System.Decimal> _childprice;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String departure
        {
            get
            {
                return _departure;
            }
            set
            {
                ReportPropertyChanging("departure");
                _departure = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("departure");
            }
        }
        private global::System.String _departure;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> sales
        {
            get
            {
                return _sales;
            }
            set
            {
                ReportPropertyChanging("sales");
                _sales = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sales");
            }
        }
        private global::System.Nullable<global::System.Int32> _sales;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tourpicurl
        {
            get
            {
                return _tourpicurl;
            }
            set
            {
                ReportPropertyChanging("tourpicurl");
                _tourpicurl = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tourpicurl");
            }
        }
        private global::System.String _tourpicurl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tourvidurl
        {
            get
            {
                return _tourvidurl;
            }
            set
            {
                ReportPropertyChanging("tourvidurl");
                _tourvidurl = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tourvidurl");
            }
        }
        private global::System.String _tourvidurl;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK__Tours__Packages", "Tours")]
        public EntityCollection<Tour> Tours
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Tour>("gcutourswmModel.FK__Tours__Packages", "Tours");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Tour>("gcutourswmModel.FK__Tours__Packages", "Tours", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="Subscription")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Subscription : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Subscription object.
        /// </summary>
        /// <param name="username">Initial value of the username property.</param>
        /// <param name="mailinglistID">Initial value of the mailinglistID property.</param>
        public static Subscription CreateSubscription(global::System.String username, global::System.Int32 mailinglistID)
        {
            Subscription subscription = new Subscription();
            subscription.username = username;
            subscription.mailinglistID = mailinglistID;
            return subscription;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String username
        {
            get
            {
                return _username;
            }
            set
            {
                if (_username != value)
                {
                    ReportPropertyChanging("username");
                    _username = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("username");
                }
            }
        }
        private global::System.String _username;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 mailinglistID
        {
            get
            {
                return _mailinglistID;
            }
            set
            {
                if (_mailinglistID != value)
                {
                    ReportPropertyChanging("mailinglistID");
                    _mailinglistID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("mailinglistID");
                }
            }
        }
        private global::System.Int32 _mailinglistID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> subscriptiondate
        {
            get
            {
                return _subscriptiondate;
            }
            set
            {
                ReportPropertyChanging("subscriptiondate");
                _subscriptiondate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("subscriptiondate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _subscriptiondate;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Subscriptions_MailingLists", "MailingLists")]
        public MailingList MailingList
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("gcutourswmModel.FK_Subscriptions_MailingLists", "MailingLists").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("gcutourswmModel.FK_Subscriptions_MailingLists", "MailingLists").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MailingList> MailingListReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("gcutourswmModel.FK_Subscriptions_MailingLists", "MailingLists");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MailingList>("gcutourswmModel.FK_Subscriptions_MailingLists", "MailingLists", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Subscriptions_Users", "Users")]
        public RalsavoUser User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Subscriptions_Users", "Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Subscriptions_Users", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RalsavoUser> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Subscriptions_Users", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalsavoUser>("gcutourswmModel.FK_Subscriptions_Users", "Users", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
