namespace MediaStore.Web.Models {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Track.TrackMetadata))]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Track")]
    public partial class Track : global::System.Data.Objects.DataClasses.EntityObject {
        internal sealed class TrackMetadata
        {
        
            private TrackMetadata()
            {}

            public global::MediaStore.Web.Models.Album Album { get; set; }

            public global::System.Nullable<int> AlbumId { get; set; }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::MediaStore.Web.Models.Genre Genre { get; set; }

            public global::System.Nullable<int> Bytes { get; set; }

            public string Composer { get; set; }

            public global::System.Nullable<int> GenreId { get; set; }

            public global::MediaStore.Web.Models.MediaType MediaType { get; set; }

            public int MediaTypeId { get; set; }

            public int Milliseconds { get; set; }

            public string Name { get; set; }

            public int TrackId { get; set; }

            public decimal UnitPrice { get; set; }
        }
        #region Factory Method
        
        /// <summary>
        /// Create a new Track object.
        /// </summary>
        /// <param name="trackId">Initial value of TrackId.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="mediaTypeId">Initial value of MediaTypeId.</param>
        /// <param name="milliseconds">Initial value of Milliseconds.</param>
        /// <param name="unitPrice">Initial value of UnitPrice.</param>
        public static Track CreateTrack(int trackId, string name, int mediaTypeId, int milliseconds, decimal unitPrice) {
            Track track = new Track();
            track.TrackId = trackId;
            track.Name = name;
            track.MediaTypeId = mediaTypeId;
            track.Milliseconds = milliseconds;
            track.UnitPrice = unitPrice;
            return track;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TrackId {
            get {
                return _TrackId;
            }
            set {
                if (_TrackId != value) {
                    OnTrackIdChanging(value);
                    ReportPropertyChanging("TrackId");
                    _TrackId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TrackId");
                    OnTrackIdChanged();
                }
            }
        }
        private int _TrackId;
        partial void OnTrackIdChanging(int value);
        partial void OnTrackIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AlbumId {
            get {
                return _AlbumId;
            }
            set {
                OnAlbumIdChanging(value);
                ReportPropertyChanging("AlbumId");
                _AlbumId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AlbumId");
                OnAlbumIdChanged();
            }
        }
        private global::System.Nullable<int> _AlbumId;
        partial void OnAlbumIdChanging(global::System.Nullable<int> value);
        partial void OnAlbumIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MediaTypeId {
            get {
                return _MediaTypeId;
            }
            set {
                OnMediaTypeIdChanging(value);
                ReportPropertyChanging("MediaTypeId");
                _MediaTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MediaTypeId");
                OnMediaTypeIdChanged();
            }
        }
        private int _MediaTypeId;
        partial void OnMediaTypeIdChanging(int value);
        partial void OnMediaTypeIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> GenreId {
            get {
                return _GenreId;
            }
            set {
                OnGenreIdChanging(value);
                ReportPropertyChanging("GenreId");
                _GenreId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GenreId");
                OnGenreIdChanged();
            }
        }
        private global::System.Nullable<int> _GenreId;
        partial void OnGenreIdChanging(global::System.Nullable<int> value);
        partial void OnGenreIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Composer {
            get {
                return _Composer;
            }
            set {
                OnComposerChanging(value);
                ReportPropertyChanging("Composer");
                _Composer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Composer");
                OnComposerChanged();
            }
        }
        private string _Composer;
        partial void OnComposerChanging(string value);
        partial void OnComposerChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Milliseconds {
            get {
                return _Milliseconds;
            }
            set {
                OnMillisecondsChanging(value);
                ReportPropertyChanging("Milliseconds");
                _Milliseconds = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Milliseconds");
                OnMillisecondsChanged();
            }
        }
        private int _Milliseconds;
        partial void OnMillisecondsChanging(int value);
        partial void OnMillisecondsChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Bytes {
            get {
                return _Bytes;
            }
            set {
                OnBytesChanging(value);
                ReportPropertyChanging("Bytes");
                _Bytes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Bytes");
                OnBytesChanged();
            }
        }
        private global::System.Nullable<int> _Bytes;
        partial void OnBytesChanging(global::System.Nullable<int> value);
        partial void OnBytesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPrice {
            get {
                return _UnitPrice;
            }
            set {
                OnUnitPriceChanging(value);
                ReportPropertyChanging("UnitPrice");
                _UnitPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitPrice");
                OnUnitPriceChanged();
            }
        }
        private decimal _UnitPrice;
        partial void OnUnitPriceChanging(decimal value);
        partial void OnUnitPriceChanged();
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__AlbumId__286302EC", "Album")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::MediaStore.Web.Models.Album Album {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.Album>("ChinookModel.FK__Track__AlbumId__286302EC", "Album").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.Album>("ChinookModel.FK__Track__AlbumId__286302EC", "Album").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::MediaStore.Web.Models.Album> AlbumReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.Album>("ChinookModel.FK__Track__AlbumId__286302EC", "Album");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::MediaStore.Web.Models.Album>("ChinookModel.FK__Track__AlbumId__286302EC", "Album", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__GenreId__2A4B4B5E", "Genre")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::MediaStore.Web.Models.Genre Genre {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.Genre>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Genre").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.Genre>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Genre").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::MediaStore.Web.Models.Genre> GenreReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.Genre>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Genre");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::MediaStore.Web.Models.Genre>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Genre", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__MediaType__29572725", "MediaType")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::MediaStore.Web.Models.MediaType MediaType {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.MediaType>("ChinookModel.FK__Track__MediaType__29572725", "MediaType").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.MediaType>("ChinookModel.FK__Track__MediaType__29572725", "MediaType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::MediaStore.Web.Models.MediaType> MediaTypeReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::MediaStore.Web.Models.MediaType>("ChinookModel.FK__Track__MediaType__29572725", "MediaType");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::MediaStore.Web.Models.MediaType>("ChinookModel.FK__Track__MediaType__29572725", "MediaType", value);
                }
            }
        }
        #endregion

    }

    #endregion

    
}
