using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SilverlightBusinessApplicationDemo.Web.Models {
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gcutourswmModel", Name="Tour")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Tour : EntityObject {
        private int _tourID;
        private global::System.Nullable<global::System.DateTime> _departuredate;
        private global::System.Nullable<decimal> _offer;
        private global::System.Nullable<int> _packageID;
        public static Tour CreateTour(int tourID) {
            Tour tour = new Tour();
            tour.tourID = tourID;
            return tour;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int tourID {
            get {
                return _tourID;
            }
            set {
                if ((_tourID != value)) {
                    this.ReportPropertyChanging("tourID");
                    _tourID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("tourID");
                }
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> departuredate {
            get {
                return _departuredate;
            }
            set {
                this.ReportPropertyChanging("departuredate");
                _departuredate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("departuredate");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<decimal> offer {
            get {
                return _offer;
            }
            set {
                this.ReportPropertyChanging("offer");
                _offer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("offer");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<int> packageID {
            get {
                return _packageID;
            }
            set {
                this.ReportPropertyChanging("packageID");
                _packageID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("packageID");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("gcutourswmModel", "FK_Bookings_Tours", "Bookings")]
        [DataMember()]
        public EntityCollection<Booking> Bookings {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Booking>("gcutourswmModel.FK_Bookings_Tours", "Bookings");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Booking>("gcutourswmModel.FK_Bookings_Tours", "Bookings", value);
                }
            }
        }
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("gcutourswmModel", "FK__Tours__Packages", "Packages")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Package Package {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("gcutourswmModel.FK__Tours__Packages", "Packages").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("gcutourswmModel.FK__Tours__Packages", "Packages").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Package> PackageReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Package>("gcutourswmModel.FK__Tours__Packages", "Packages");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Package>("gcutourswmModel.FK__Tours__Packages", "Packages", value);
                }
            }
        }
    }
}
