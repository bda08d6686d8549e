#pragma warning disable 1591

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gcutourswmModel", "FK_Bookings_Tours", "Tours", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.Tour), "Bookings", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.Booking), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gcutourswmModel", "FK_Bookings_Users", "Users", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.RalsavoUser), "Bookings", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.Booking), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gcutourswmModel", "FK_Subscriptions_MailingLists", "MailingLists", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.MailingList), "Subscriptions", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.Subscription), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gcutourswmModel", "FK_Subscriptions_Users", "Users", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.RalsavoUser), "Subscriptions", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.Subscription), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gcutourswmModel", "FK__Tours__Packages", "Packages", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.Package), "Tours", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::SilverlightBusinessApplicationDemo.Web.Models.Tour), true)]

#endregion

namespace SilverlightBusinessApplicationDemo.Web.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="Package")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Package : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _packageID;
        private string _location;
        private string _packagename;
        private string _description;
        private global::System.Nullable<decimal> _adultprice;
        private global::System.Nullable<decimal> _childprice;
        private string _departure;
        private global::System.Nullable<int> _sales;
        private string _tourpicurl;
        private string _tourvidurl;

        public static Package CreatePackage(int packageID)
        {
            Package package = new Package();
            package.packageID = packageID;
            return package;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int packageID
 		{
            get
            {
                return _packageID;
            }
            set
            {
                if (_packageID != value)
                {
                    this.ReportPropertyChanging("packageID");
                    _packageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("packageID");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public string location
 		{
            get
            {
                return _location;
            }
            set
            {
                this.ReportPropertyChanging("location");
                _location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("location");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public string packagename
 		{
            get
            {
                return _packagename;
            }
            set
            {
                this.ReportPropertyChanging("packagename");
                _packagename = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("packagename");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public string description
 		{
            get
            {
                return _description;
            }
            set
            {
                this.ReportPropertyChanging("description");
                _description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("description");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> adultprice
 		{
            get
            {
                return _adultprice;
            }
            set
            {
                this.ReportPropertyChanging("adultprice");
                _adultprice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("adultprice");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> childprice
 		{
            get
            {
                return _childprice;
            }
            set
            {
                this.ReportPropertyChanging("childprice");
                _childprice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("childprice");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public string departure
 		{
            get
            {
                return _departure;
            }
            set
            {
                this.ReportPropertyChanging("departure");
                _departure = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("departure");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> sales
 		{
            get
            {
                return _sales;
            }
            set
            {
                this.ReportPropertyChanging("sales");
                _sales = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sales");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public string tourpicurl
 		{
            get
            {
                return _tourpicurl;
            }
            set
            {
                this.ReportPropertyChanging("tourpicurl");
                _tourpicurl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tourpicurl");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public string tourvidurl
 		{
            get
            {
                return _tourvidurl;
            }
            set
            {
                this.ReportPropertyChanging("tourvidurl");
                _tourvidurl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tourvidurl");
            }
        }

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK__Tours__Packages", "Tours")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Tour> Tours
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Tour>("gcutourswmModel.FK__Tours__Packages", "Tours");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Tour>("gcutourswmModel.FK__Tours__Packages", "Tours", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="Subscription")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Subscription : global::System.Data.Objects.DataClasses.EntityObject
    {
        private string _username;
        private int _mailinglistID;
        private global::System.Nullable<global::System.DateTime> _subscriptiondate;

        public static Subscription CreateSubscription(string username, int mailinglistID)
        {
            Subscription subscription = new Subscription();
            subscription.username = username;
            subscription.mailinglistID = mailinglistID;
            return subscription;
        }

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
                if (_username != value)
                {
                    this.ReportPropertyChanging("username");
                    _username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("username");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                if (_mailinglistID != value)
                {
                    this.ReportPropertyChanging("mailinglistID");
                    _mailinglistID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("mailinglistID");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> subscriptiondate
 		{
            get
            {
                return _subscriptiondate;
            }
            set
            {
                this.ReportPropertyChanging("subscriptiondate");
                _subscriptiondate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("subscriptiondate");
            }
        }

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Subscriptions_MailingLists", "MailingLists")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MailingList MailingList
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("gcutourswmModel.FK_Subscriptions_MailingLists", "MailingLists").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("gcutourswmModel.FK_Subscriptions_MailingLists", "MailingLists").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MailingList> MailingListReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MailingList>("gcutourswmModel.FK_Subscriptions_MailingLists", "MailingLists");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MailingList>("gcutourswmModel.FK_Subscriptions_MailingLists", "MailingLists", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Subscriptions_Users", "Users")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RalsavoUser User
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Subscriptions_Users", "Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Subscriptions_Users", "Users").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RalsavoUser>("gcutourswmModel.FK_Subscriptions_Users", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RalsavoUser>("gcutourswmModel.FK_Subscriptions_Users", "Users", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="Tour")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Tour : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _tourID;
        private global::System.Nullable<global::System.DateTime> _departuredate;
        private global::System.Nullable<decimal> _offer;
        private global::System.Nullable<int> _packageID;

        public static Tour CreateTour(int tourID)
        {
            Tour tour = new Tour();
            tour.tourID = tourID;
            return tour;
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int tourID
 		{
            get
            {
                return _tourID;
            }
            set
            {
                if (_tourID != value)
                {
                    this.ReportPropertyChanging("tourID");
                    _tourID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("tourID");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> departuredate
 		{
            get
            {
                return _departuredate;
            }
            set
            {
                this.ReportPropertyChanging("departuredate");
                _departuredate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("departuredate");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> offer
 		{
            get
            {
                return _offer;
            }
            set
            {
                this.ReportPropertyChanging("offer");
                _offer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("offer");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> packageID
 		{
            get
            {
                return _packageID;
            }
            set
            {
                this.ReportPropertyChanging("packageID");
                _packageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("packageID");
            }
        }

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK_Bookings_Tours", "Bookings")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Booking> Bookings
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Booking>("gcutourswmModel.FK_Bookings_Tours", "Bookings");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Booking>("gcutourswmModel.FK_Bookings_Tours", "Bookings", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gcutourswmModel", "FK__Tours__Packages", "Packages")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Package Package
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("gcutourswmModel.FK__Tours__Packages", "Packages").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("gcutourswmModel.FK__Tours__Packages", "Packages").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Package> PackageReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("gcutourswmModel.FK__Tours__Packages", "Packages");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Package>("gcutourswmModel.FK__Tours__Packages", "Packages", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
