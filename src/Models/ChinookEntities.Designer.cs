using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Album__ArtistId__276EDEB3", "Artist", RelationshipMultiplicity.One, typeof(MediaStore.Web.Models.Artist), "Album", RelationshipMultiplicity.Many, typeof(MediaStore.Web.Models.Album), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Track__AlbumId__286302EC", "Album", RelationshipMultiplicity.ZeroOrOne, typeof(MediaStore.Web.Models.Album), "Track", RelationshipMultiplicity.Many, typeof(MediaStore.Web.Models.Track), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Track__GenreId__2A4B4B5E", "Genre", RelationshipMultiplicity.ZeroOrOne, typeof(MediaStore.Web.Models.Genre), "Track", RelationshipMultiplicity.Many, typeof(MediaStore.Web.Models.Track), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Track__MediaType__29572725", "MediaType", RelationshipMultiplicity.One, typeof(MediaStore.Web.Models.MediaType), "Track", RelationshipMultiplicity.Many, typeof(MediaStore.Web.Models.Track), true)]

namespace MediaStore.Web.Models {
    
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ChinookEntities : ObjectContext {
        #region Private Fields
    
        private ObjectSet<Album> _Albums;

        private ObjectSet<Artist> _Artists;

        private ObjectSet<Genre> _Genres;

        private ObjectSet<MediaType> _MediaTypes;

        private ObjectSet<Track> _Tracks;

        #endregion
    	#region Constructors
    
        /// <summary>
        /// Initializes a new ChinookEntities object using the connection string found in the 'ChinookEntities' section of the application configuration file.
        /// </summary>
        public ChinookEntities() : base("name=ChinookEntities", "ChinookEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ChinookEntities object.
        /// </summary>
        public ChinookEntities(string connectionString) : base(connectionString, "ChinookEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ChinookEntities object.
        /// </summary>
        public ChinookEntities(EntityConnection connection) : base(connection, "ChinookEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Album> Albums {
            get {
                if ((_Albums == null)) {
                    _Albums = base.CreateObjectSet<Album>("Albums");
                }
                return _Albums;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Artist> Artists {
            get {
                if ((_Artists == null)) {
                    _Artists = base.CreateObjectSet<Artist>("Artists");
                }
                return _Artists;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Genre> Genres {
            get {
                if ((_Genres == null)) {
                    _Genres = base.CreateObjectSet<Genre>("Genres");
                }
                return _Genres;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MediaType> MediaTypes {
            get {
                if ((_MediaTypes == null)) {
                    _MediaTypes = base.CreateObjectSet<MediaType>("MediaTypes");
                }
                return _MediaTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Track> Tracks {
            get {
                if ((_Tracks == null)) {
                    _Tracks = base.CreateObjectSet<Track>("Tracks");
                }
                return _Tracks;
            }
        }
        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Albums ObjectSet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAlbums(Album album) {
            base.AddObject("Albums", album);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Artists ObjectSet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToArtists(Artist artist) {
            base.AddObject("Artists", artist);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Genres ObjectSet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGenres(Genre genre) {
            base.AddObject("Genres", genre);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MediaTypes ObjectSet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMediaTypes(MediaType mediaType) {
            base.AddObject("MediaTypes", mediaType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Tracks ObjectSet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTracks(Track track) {
            base.AddObject("Tracks", track);
        }
        #endregion
    }
    

    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Album")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Album.AlbumMetadata))]
    public class Album : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new Album object.
        /// </summary>
        /// <param name="albumId">Initial value of the AlbumId property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="artistId">Initial value of the ArtistId property.</param>
        public static Album CreateAlbum(global::System.Int32 albumId, global::System.String title, global::System.Int32 artistId) {
            Album album = new Album();
            album.AlbumId = albumId;
            album.Title = title;
            album.ArtistId = artistId;
            return album;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AlbumId {
            get {
                return _AlbumId;
            }
            set {
                if ((_AlbumId != value)) {
                    ReportPropertyChanging("AlbumId");
                    _AlbumId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AlbumId");
                }
            }
        }
        private global::System.Int32 _AlbumId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Title {
            get {
                return _Title;
            }
            set {
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ArtistId {
            get {
                return _ArtistId;
            }
            set {
                ReportPropertyChanging("ArtistId");
                _ArtistId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ArtistId");
            }
        }
        private global::System.Int32 _ArtistId;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Album__ArtistId__276EDEB3", "Artist")]
        public Artist Artist {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Artist>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Artist").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Artist>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Artist").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Artist> ArtistReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Artist>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Artist");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Artist>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Artist", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__AlbumId__286302EC", "Track")]
        public EntityCollection<Track> Tracks {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Track>("ChinookModel.FK__Track__AlbumId__286302EC", "Track");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Track>("ChinookModel.FK__Track__AlbumId__286302EC", "Track", value);
                }
            }
        }
        #endregion

        internal sealed class AlbumMetadata {
            private AlbumMetadata() {
            }

            public int AlbumId { get; set; }
            public MediaStore.Web.Models.Artist Artist { get; set; }
            public int ArtistId { get; set; }
            public string Title { get; set; }

            [Include]
            public EntityCollection<MediaStore.Web.Models.Track> Tracks { get; set; }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Artist")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Artist.ArtistMetadata))]
    public class Artist : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new Artist object.
        /// </summary>
        /// <param name="artistId">Initial value of the ArtistId property.</param>
        public static Artist CreateArtist(global::System.Int32 artistId) {
            Artist artist = new Artist();
            artist.ArtistId = artistId;
            return artist;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ArtistId {
            get {
                return _ArtistId;
            }
            set {
                if ((_ArtistId != value)) {
                    ReportPropertyChanging("ArtistId");
                    _ArtistId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ArtistId");
                }
            }
        }
        private global::System.Int32 _ArtistId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Album__ArtistId__276EDEB3", "Album")]
        public EntityCollection<Album> Albums {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Album>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Album");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Album>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Album", value);
                }
            }
        }
        #endregion

        internal sealed class ArtistMetadata {
            private ArtistMetadata() {
            }

            [Include]
            public EntityCollection<MediaStore.Web.Models.Album> Albums { get; set; }

            public int ArtistId { get; set; }
            public string Name { get; set; }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Genre")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Genre.GenreMetadata))]
    public class Genre : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new Genre object.
        /// </summary>
        /// <param name="genreId">Initial value of the GenreId property.</param>
        public static Genre CreateGenre(global::System.Int32 genreId) {
            Genre genre = new Genre();
            genre.GenreId = genreId;
            return genre;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GenreId {
            get {
                return _GenreId;
            }
            set {
                if ((_GenreId != value)) {
                    ReportPropertyChanging("GenreId");
                    _GenreId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GenreId");
                }
            }
        }
        private global::System.Int32 _GenreId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__GenreId__2A4B4B5E", "Track")]
        public EntityCollection<Track> Tracks {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Track>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Track");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Track>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Track", value);
                }
            }
        }
        #endregion

        internal sealed class GenreMetadata {
            private GenreMetadata() {
            }

            public int GenreId { get; set; }
            public string Name { get; set; }

            [Include]
            public EntityCollection<MediaStore.Web.Models.Track> Tracks { get; set; }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="MediaType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MediaType : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new MediaType object.
        /// </summary>
        /// <param name="mediaTypeId">Initial value of the MediaTypeId property.</param>
        public static MediaType CreateMediaType(global::System.Int32 mediaTypeId) {
            MediaType mediaType = new MediaType();
            mediaType.MediaTypeId = mediaTypeId;
            return mediaType;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MediaTypeId {
            get {
                return _MediaTypeId;
            }
            set {
                if ((_MediaTypeId != value)) {
                    ReportPropertyChanging("MediaTypeId");
                    _MediaTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MediaTypeId");
                }
            }
        }
        private global::System.Int32 _MediaTypeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__MediaType__29572725", "Track")]
        public EntityCollection<Track> Tracks {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Track>("ChinookModel.FK__Track__MediaType__29572725", "Track");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Track>("ChinookModel.FK__Track__MediaType__29572725", "Track", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
