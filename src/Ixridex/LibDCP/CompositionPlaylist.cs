/*
 * Loads a composition playlist from a URI through FileLoader and the schema Deserializer, then
 * copies the deserialized schema object into wrapper objects with read-only properties: the header
 * fields, content kind and version, ratings, and reels with their assets. All loading happens
 * during construction. The constructor fetches and deserializes the file, and _Load copies the
 * header and ratings. Each Reel then builds its own asset objects, and _AddAssets gathers that
 * reel's asset ids into one playlist-wide list. Optional schema elements become a Has flag plus a
 * value that keeps its default when the flag is false. The DumpInto methods write a nested text
 * report, each level bracketed by +++ and --- lines, and each asset class writes its base class
 * block inside its own.
 */
using System;
using System.Net;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using DordeDex.Boys;

using Ixridex.Schemas.SMPTE.CPL;
using Ixridex.ExtensionMethods;

using Ixridex.LibDCP;
using Ixridex.LibDCP.Utils;
using Ixridex.Utils.Managed.Dcp;

using Convert = Ixridex.LibDCP.Utils.Convert;

namespace Ixridex.LibDCP
{
    /// <summary>
    /// All properties have private setters and are filled only inside the constructor. A load that
    /// throws returns no instance, so callers never see a partly read playlist.
    /// </summary>
    public class CompositionPlaylist
    {
        /// <summary>
        /// Filled in document order by _Load. Ratings and Reels hand out fresh array copies, so
        /// callers cannot change these lists through them.
        /// </summary>
        readonly List<Rating> _ratings = new List<Rating>();
        readonly List<Reel> _reels = new List<Reel>();
        /// <summary>
        /// Asset ids of every reel, appended reel by reel through _AddAssets. Duplicates are kept,
        /// so an asset referenced by two reels appears twice. Extension assets are not added.
        /// </summary>
        readonly List<Guid> _assetIds = new List<Guid>();

        /// <summary>
        /// Holds the credentials passed to the constructor. In this class it is only used for the
        /// initial load.
        /// </summary>
        CredentialCache _credentialCache;

        /// <summary>
        /// Set before loading, so the loader and the error wrapping in the constructor both use the
        /// same URI.
        /// </summary>
        public Uri Uri { get; private set; }

        public Guid Id { get; private set; }

        public bool IsPartial { get; private set; }

        /// <summary>
        /// Pairs like this follow one rule: the Has flag is set from the schema object, and the
        /// value is assigned only when the flag is true. Otherwise the value keeps its default:
        /// null for strings, Guid.Empty for Guids.
        /// </summary>
        public bool HasAnnotationText { get; private set; }
        public string AnnotationText { get; private set; }

        public bool HasIconId { get; private set; }
        public Guid IconId { get; private set; }

        public DateTime IssueDate { get; private set; }

        public bool HasIssuer { get; private set; }
        public string Issuer { get; private set; }

        public bool HasCreator { get; private set; }
        public string Creator { get; private set; }

        public string ContentTitleText { get; private set; }

        public ContentKindType ContentKind { get; private set; }

        public bool HasContentVersion { get; private set; }
        public ContentVersionType ContentVersion { get; private set; }

        public Rating[] Ratings { get { return _ratings.ToArray(); } }
        public Reel[] Reels { get { return _reels.ToArray(); } }
        /// <summary>
        /// Unlike Ratings and Reels, this returns the backing list itself, so changes made by a
        /// caller are visible to this playlist.
        /// </summary>
        public List<Guid> AssetIds { get { return _assetIds; } }

        /// <summary>
        /// Computed on each read from the title, annotation and id. AnnotationText is null here
        /// when the playlist has no usable annotation.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return DcpUtils.GetDisplayName(ContentTitleText, AnnotationText, Id);
            }
        }

        /// <summary>
        /// Loading is eager and complete: the file is fetched, deserialized and copied before the
        /// constructor returns.
        /// </summary>
        public CompositionPlaylist(LibDCPContext ctx, Uri cplUri, CredentialCache credentialCache)
        {
            try
            {
                _credentialCache = credentialCache;
                Uri = cplUri;

                CompositionPlaylistType cpl;
                // The deserializer reads from the loader's stream, so deserialization must finish
                // inside this using block before the loader is disposed.
                using (FileLoader fileLoader = new FileLoader())
                {
                    fileLoader.Load(Uri, _credentialCache);
                    cpl = (CompositionPlaylistType)Deserializer.Deserialize(typeof(CompositionPlaylistType), fileLoader.GetStream());
                }

                // _Load runs after the loader is released and works only on the in-memory schema
                // object.
                _Load(ctx, cpl);
            }
            catch (DcpException)
            {
                // Any DcpException raised inside the try block propagates unchanged, so its
                // specific type reaches the caller.
                throw;
            }
            catch (Exception e)
            {
                // Every other exception is wrapped with the playlist URI as text. This includes a
                // NullReferenceException from a required element that is absent in the schema
                // object, so callers get one exception type for a bad file.
                throw new InvalidCompositionPlaylistFileException(cplUri.ToString(), e);
            }
        }

        /// <summary>
        /// Copies the header fields first, then the ratings, then the reels. Each reel is appended
        /// and its asset ids collected before the next reel is read, so Reels and AssetIds share
        /// reel order.
        /// </summary>
        void _Load(LibDCPContext ctx, CompositionPlaylistType compositionPlaylist)
        {
            // Convert here is the library's own Convert, aliased in the using directives, not
            // System.Convert.
            Id = Convert.ToGuid(compositionPlaylist.Id);

            // An annotation counts only when the element exists and IsNullOrWhiteSpace rejects its
            // value. Otherwise HasAnnotationText is false and AnnotationText stays null.
            HasAnnotationText = (compositionPlaylist.AnnotationText != null) && (!compositionPlaylist.AnnotationText.Value.IsNullOrWhiteSpace());
            if (HasAnnotationText)
            {
                AnnotationText = compositionPlaylist.AnnotationText.Value;
            }

            // HasIconId only requires the element to exist; its text is then converted to a Guid.
            HasIconId = (compositionPlaylist.IconId != null);
            if (HasIconId)
            {
                IconId = Convert.ToGuid(compositionPlaylist.IconId);
            }

            IssueDate = compositionPlaylist.IssueDate;

            HasIssuer = (compositionPlaylist.Issuer != null);
            if (HasIssuer)
            {
                Issuer = compositionPlaylist.Issuer.Value;
            }

            HasCreator = (compositionPlaylist.Creator != null);
            if (HasCreator)
            {
                Creator = compositionPlaylist.Creator.Value;
            }

            // There is no null check here: if the title element is absent, this line throws, and
            // the constructor wraps the error.
            ContentTitleText = compositionPlaylist.ContentTitleText.Value;

            // Builds the nested ContentKindType wrapper from the schema type of the same name.
            ContentKind = new ContentKindType(compositionPlaylist.ContentKind);
            
            HasContentVersion = (compositionPlaylist.ContentVersion != null);
            if (HasContentVersion)
            {
                ContentVersion = new ContentVersionType(compositionPlaylist.ContentVersion);
            }

            // If RatingList is null, foreach throws and the constructor wraps the error. An empty
            // list leaves Ratings empty.
            foreach (RatingType rating in compositionPlaylist.RatingList)
            {
                _ratings.Add(new Rating(rating));
            }

            Reel reel;

            foreach (ReelType cplReel in compositionPlaylist.ReelList)
            {
                // The partly loaded playlist is passed to each reel. At this point only the header
                // fields and ratings are set.
                reel = new Reel(ctx, this, cplReel);
                _reels.Add(reel);

                _AddAssets(reel);
            }
        }

        /// <summary>
        /// Adds ids in a fixed order per reel: markers, picture, sound, stereoscopic picture, main
        /// subtitle, closed subtitles, main caption, closed captions. Example: a reel with picture
        /// and sound, then a reel with picture, sound and one closed subtitle, gives five ids in
        /// that sequence. Each asset is read only after checking its Has flag, because the asset
        /// property is null when absent.
        /// </summary>
        void _AddAssets(Reel reel)
        {
            if (reel.HasMainMarkers)
            {
                _assetIds.Add(reel.MainMarkers.Id);
            }

            if (reel.HasMainPicture)
            {
                _assetIds.Add(reel.MainPicture.Id);
            }

            if (reel.HasMainSound)
            {
                _assetIds.Add(reel.MainSound.Id);
            }

            if (reel.HasMainStereoscopicPicture)
            {
                _assetIds.Add(reel.MainStereoscopicPicture.Id);
            }

            if (reel.HasMainSubtitle)
            {
                _assetIds.Add(reel.MainSubtitle.Id);
            }

            if (reel.HasClosedSubtitle)
            {
                // ClosedSubtitles is non-null whenever HasClosedSubtitle is true, since the reel
                // fills both together.
                foreach (Reel.SubtitleTrackFileAsset subtitle in reel.ClosedSubtitles)
                {
                    _assetIds.Add(subtitle.Id);
                }
            }

            if (reel.HasMainCaption)
            {
                _assetIds.Add(reel.MainCaption.Id);
            }

            if (reel.HasClosedCaption)
            {
                foreach (Reel.CaptionTrackFileAsset closedCaption in reel.ClosedCaptions)
                {
                    _assetIds.Add(closedCaption.Id);
                }
            }
        }

        /// <summary>
        /// Writes the playlist report: header fields, content kind, content version when present,
        /// then every rating and every reel. Each list is bracketed by its own +++ and --- lines,
        /// and absent optional fields print as N/A.
        /// </summary>
        public void DumpInto(StringBuilder dump)
        {
            if (dump == null)
            {
                throw new ArgumentNullException("dump");
            }

            dump.AppendLine("+++ Composition Playlist +++");

            dump.Append("ID: ");
            dump.AppendLine(Id.ToString());

            dump.AppendFormat("Annotation Text: {0}", (HasAnnotationText ? AnnotationText : "N/A"));
            dump.AppendLine();

            dump.AppendFormat("Icon ID: {0}", (HasIconId ? IconId.ToString() : "N/A"));
            dump.AppendLine();

            // DateTime.ToString uses the current culture, so the date format in the report depends
            // on the machine settings.
            dump.AppendFormat("Issue Date: {0}", IssueDate.ToString());
            dump.AppendLine();

            dump.AppendFormat("Issuer: {0}", (HasIssuer ? Issuer : "N/A"));
            dump.AppendLine();

            dump.AppendFormat("Creater: {0}", (HasCreator ? Creator : "N/A"));
            dump.AppendLine();

            dump.AppendFormat("Content Title Text: {0}", ContentTitleText);
            dump.AppendLine();

            ContentKind.DumpInto(dump);

            // Testing ContentVersion for null is equivalent to testing HasContentVersion, since
            // _Load sets the two together.
            if (ContentVersion != null) ContentVersion.DumpInto(dump);

            dump.AppendLine("+++ Rating List +++");

            foreach (Rating rating in _ratings)
            {
                rating.DumpInto(dump);
            }

            dump.AppendLine("--- Rating List ---");

            dump.AppendLine("+++ Reel List +++");

            foreach (Reel reel in _reels)
            {
                reel.DumpInto(dump);
            }

            dump.AppendLine("--- Reel List ---");

            dump.AppendLine("--- Composition Playlist ---");
        }

        // *********************************************************************************************************************

        public class ContentKindType
        {
            /// <summary>
            /// Scope value that counts as the standard content kind scope. A kind with no scope
            /// attribute is treated as if it had this scope.
            /// </summary>
            public const string DefaultScope = "http://www.smpte-ra.org/schemas/429-7/2006/CPL#standard-content";

            /// <summary>
            /// Names matched case-insensitively against Value by GetKnownValue.
            /// </summary>
            public enum KnownContentKind
            {
                Feature, Trailer, Test, Teaser, Rating, Advertisement, Short, Transitional, Psa, Policy
            }

            public bool DoesValueHasScope { get; private set; }
            public string ValueScope { get; private set; }
            public string Value { get; private set; }

            /// <summary>
            /// Returns true when the scope attribute is absent or equals DefaultScope exactly,
            /// using ordinal, case-sensitive string equality.
            /// </summary>
            public bool IsDefaultValueScope()
            {
                if (DoesValueHasScope == false) return true;
                else return (ValueScope == DefaultScope);
            }

            /// <summary>
            /// Checks only the scope, not Value. A kind in the default scope with an unlisted value
            /// is still reported as known, and GetKnownValue then throws for it.
            /// </summary>
            public bool IsKnownValue()
            {
                return IsDefaultValueScope();
            }

            /// <summary>
            /// Parses ignoring case, so "feature" gives Feature and "PSA" gives Psa. Enum.Parse
            /// also accepts numeric text, so "1" gives Trailer. Any parse failure, including a null
            /// Value, becomes UnknownContentKindException.
            /// </summary>
            public KnownContentKind GetKnownValue()
            {
                try
                {
                    return (KnownContentKind)Enum.Parse(typeof(KnownContentKind), Value, true);
                }
                catch
                {
                    throw new UnknownContentKindException(Value);
                }
            }

            public ContentKindType(Ixridex.Schemas.SMPTE.CPL.ContentKindType cplContentKind)
            {
                // Scope and value are copied as they appear; this constructor does not check that
                // the value belongs to the scope.
                DoesValueHasScope = (cplContentKind.scope != null);
                if (DoesValueHasScope)
                {
                    ValueScope = cplContentKind.scope;
                }
                Value = cplContentKind.Value;
            }

            public void DumpInto(StringBuilder dump)
            {
                if (dump == null)
                {
                    throw new ArgumentNullException("dump");
                }

                dump.AppendLine("+++ Content Kind +++");

                dump.AppendFormat("Scope: {0}", (DoesValueHasScope ? ValueScope : "N/A"));
                dump.AppendLine();

                dump.AppendFormat("Value: {0}", Value);
                dump.AppendLine();

                dump.AppendLine("--- Content Kind ---");
            }
        }

        public class ContentVersionType
        {
            public string Id { get; private set; }
            public string LabelText { get; private set; }

            public ContentVersionType(Ixridex.Schemas.SMPTE.CPL.ContentVersionType cplContentVersion)
            {
                Id = cplContentVersion.Id;
                // LabelText is required here: an absent element throws NullReferenceException,
                // which the playlist constructor wraps.
                LabelText = cplContentVersion.LabelText.Value;
            }

            public void DumpInto(StringBuilder dump)
            {
                if (dump == null)
                {
                    throw new ArgumentNullException("dump");
                }

                dump.AppendLine("+++ Content Version +++");

                dump.AppendFormat("ID: {0}", Id);
                dump.AppendLine();

                dump.AppendFormat("Label Text: {0}", LabelText);
                dump.AppendLine();

                dump.AppendLine("--- Content Version ---");
            }
        }

        /// <summary>
        /// Holds an agency URI and a label as plain strings. Matching them against the built-in
        /// agency table happens only in IsKnownAgency and GetKnownRating.
        /// </summary>
        public class Rating
        {
            /// <summary>
            /// Each agency's members are numbered from a start value, in the same order as that
            /// agency's label array in _knownAgencies. GetKnownRating relies on this to turn a
            /// label's index into an enum value by addition, so both sides must keep the same
            /// order.
            /// </summary>
            public enum KnownRating
            {
                MpaaRatingR = 100,
                MpaaRatingPG,
                MpaaRatingPG13,
                MpaaRatingG,
                MpaaRatingNC17,

                RcqRatingG = 200,
                RcqRating13Plus,
                RcqRating16Plus,
                RcqRating18Plus
            }

            public string Agency { get; private set; }
            public string Label { get; private set; }

            /// <summary>
            /// Table row for one agency: Uri is compared with Agency, Ratings lists the labels in
            /// enum order, and RatingIdStart is the enum value of the first label. Name takes no
            /// part in matching.
            /// </summary>
            struct KnownAgency
            {
                public string Name;
                public string Uri;
                public int RatingIdStart;
                public string[] Ratings;

                public KnownAgency(string name, string uri, int ratingIdStart, string[] ratings)
                {
                    Name = name;
                    Uri = uri;
                    RatingIdStart = ratingIdStart;
                    Ratings = ratings;
                }
            }

            /// <summary>
            /// This is an instance field, so each Rating builds its own copy of the table. Each
            /// start value is the first enum member of that agency.
            /// </summary>
            KnownAgency[] _knownAgencies = new KnownAgency[] 
            { 
                new KnownAgency("Motion Picture Assoication of America", "http://www.mpaa.org/2003-ratings", (int)KnownRating.MpaaRatingR, new string[]{"R", "PG", "PG-13", "G", "NC-17"}),
                new KnownAgency("Régie du cinéma du Québec", "http://rcq.qc.ca/2003-ratings", (int)KnownRating.RcqRatingG, new string[]{"G", "13+", "16+", "18+"})
            };

            public Rating(RatingType cplRating)
            {
                Agency = cplRating.Agency;
                Label = cplRating.Label;
            }

            public void DumpInto(StringBuilder dump)
            {
                if (dump == null)
                {
                    throw new ArgumentNullException("dump");
                }

                dump.AppendLine("+++ Rating +++");

                dump.AppendFormat("Agency: {0}", Agency);
                dump.AppendLine();

                dump.AppendFormat("Label: {0}", Label);
                dump.AppendLine();

                dump.AppendLine("--- Rating ---");
            }

            /// <summary>
            /// Compares the agency URI exactly and case-sensitively. A known agency does not imply
            /// that the label is known.
            /// </summary>
            public bool IsKnownAgency()
            {
                foreach (KnownAgency ka in _knownAgencies)
                {
                    if (ka.Uri == Agency) return true;
                }
                return false;
            }

            /// <summary>
            /// Finds the agency by URI, then the label's position in that agency's label array, and
            /// adds the position to RatingIdStart. Example: "PG-13" at index 2 of the first agency
            /// gives 100 + 2 = 102, MpaaRatingPG13. "16+" at index 2 of the second gives 200 + 2 =
            /// 202, RcqRating16Plus.
            /// </summary>
            public KnownRating GetKnownRating()
            {
                foreach (KnownAgency ka in _knownAgencies)
                {
                    if (ka.Uri == Agency)
                    {
                        for (var i = 0; i < ka.Ratings.Length; i++)
                        {
                            if (Label == ka.Ratings[i])
                            {
                                int ratingId = ka.RatingIdStart + i;
                                try
                                {
                                    // Parsing the numeric string yields the enum member with that
                                    // value.
                                    return (KnownRating)Enum.Parse(typeof(KnownRating), ratingId.ToString());
                                }
                                catch
                                {
                                    throw new UnknownRatingLabelException(Agency, Label);
                                }
                            }
                        }
                        // The agency matched, but none of its labels did.
                        throw new UnknownRatingLabelException(Agency, Label);
                    }
                }
                // Reached only when no agency URI matches. A matching agency with no matching
                // label throws UnknownRatingLabelException above.
                throw new UnknownRatingAgencyException(Agency);
            }
        }

        /// <summary>
        /// Built entirely in its constructor from one schema reel. Each optional asset gets a Has
        /// flag and a value that is null when absent.
        /// </summary>
        public class Reel
        {
            public Guid Id { get; private set; }

            public bool HasAnnotationText { get; private set; }
            public string AnnotationText { get; private set; }

            public bool HasMainMarkers { get; private set; }
            public MarkerAsset MainMarkers { get; private set; }

            public bool HasMainPicture { get; private set; }
            public PictureTrackFileAsset MainPicture { get; private set; }

            public bool HasMainStereoscopicPicture { get; private set; }
            public PictureTrackFileAsset MainStereoscopicPicture { get; private set; }

            public bool HasMainSound { get; private set; }
            public SoundTrackFileAsset MainSound { get; private set; }

            public bool HasMainSubtitle { get; private set; }
            public SubtitleTrackFileAsset MainSubtitle { get; private set; }

            public bool HasClosedSubtitle { get; private set; }
            /// <summary>
            /// Null, not empty, when the reel has no closed subtitle element. The same holds for
            /// ClosedCaptions.
            /// </summary>
            public SubtitleTrackFileAsset[] ClosedSubtitles { get; private set; }

            public bool HasMainCaption { get; private set; }
            public CaptionTrackFileAsset MainCaption { get; private set; }

            public bool HasClosedCaption { get; private set; }
            public CaptionTrackFileAsset[] ClosedCaptions { get; private set; }

            /// <summary>
            /// True only when the asset list holds at least one extra XML element besides the named
            /// assets.
            /// </summary>
            public bool HasExtensions { get; private set; }
            public GenericAsset[] Extensions
            {
                get { return _extensions.ToArray(); }
            }
            readonly List<GenericAsset> _extensions = new List<GenericAsset>();

            /// <summary>
            /// parentCpl is only passed on to _LoadAssetList; the reel keeps no reference to it.
            /// </summary>
            public Reel(LibDCPContext ctx, CompositionPlaylist parentCpl, ReelType cplReel)
            {
                Id = Convert.ToGuid(cplReel.Id);

                HasAnnotationText = (cplReel.AnnotationText != null) && (!cplReel.AnnotationText.Value.IsNullOrWhiteSpace());
                if (HasAnnotationText)
                {
                    AnnotationText = cplReel.AnnotationText.Value;
                }

                _LoadAssetList(ctx, parentCpl, cplReel.AssetList);
            }

            /// <summary>
            /// Wraps each named asset element in the matching asset class. A malformed field in any
            /// asset throws out of this method and aborts the whole playlist load.
            /// </summary>
            void _LoadAssetList(LibDCPContext ctx, CompositionPlaylist parentCpl, ReelTypeAssetList cplAssetList)
            {
                HasMainMarkers = (cplAssetList.MainMarkers != null);
                if (HasMainMarkers)
                {
                    MainMarkers = new MarkerAsset(ctx, cplAssetList.MainMarkers);
                }

                HasMainPicture = (cplAssetList.MainPicture != null);
                if (HasMainPicture)
                {
                    MainPicture = new PictureTrackFileAsset(ctx, cplAssetList.MainPicture);
                }

                HasMainStereoscopicPicture = (cplAssetList.MainStereoscopicPicture != null);
                if (HasMainStereoscopicPicture)
                {
                    MainStereoscopicPicture = new PictureTrackFileAsset(ctx, cplAssetList.MainStereoscopicPicture);
                }

                HasMainSound = (cplAssetList.MainSound != null);
                if (HasMainSound)
                {
                    MainSound = new SoundTrackFileAsset(ctx, cplAssetList.MainSound);
                }

                HasMainSubtitle = (cplAssetList.MainSubtitle != null);
                if (HasMainSubtitle)
                {
                    MainSubtitle = new SubtitleTrackFileAsset(ctx, cplAssetList.MainSubtitle);
                }

                // The flag depends only on the element list being non-null. An empty list sets
                // HasClosedSubtitle to true with a zero-length array.
                HasClosedSubtitle = (cplAssetList.ClosedSubtitle != null);
                if (HasClosedSubtitle)
                {
                    var subtitles = new List<SubtitleTrackFileAsset>();
                    foreach (SubtitleTrackFileAssetType subtitleAsset in cplAssetList.ClosedSubtitle)
                    {
                        subtitles.Add(new SubtitleTrackFileAsset(ctx, subtitleAsset));
                    }
                    ClosedSubtitles = subtitles.ToArray();
                }

                HasMainCaption = (cplAssetList.MainCaption != null);
                if (HasMainCaption)
                {
                    MainCaption = new CaptionTrackFileAsset(ctx, cplAssetList.MainCaption);
                }

                HasClosedCaption = (cplAssetList.ClosedCaption != null);
                if (HasClosedCaption)
                {
                    var captions = new List<CaptionTrackFileAsset>();
                    foreach (CaptionTrackFileAssetType captionAsset in cplAssetList.ClosedCaption)
                    {
                        captions.Add(new CaptionTrackFileAsset(ctx, captionAsset));
                    }
                    ClosedCaptions = captions.ToArray();
                }

                // Any holds the extra XML elements; a null or empty array means no extensions.
                HasExtensions = (cplAssetList.Any != null && cplAssetList.Any.Length > 0);
                if (HasExtensions)
                {
                    // Each element goes through the XML-reading GenericAsset constructor, which
                    // throws InvalidReelExtensionException when no EditRate child is found.
                    foreach (XmlElement extensionAsset in cplAssetList.Any)
                    {
                        _extensions.Add(new GenericAsset(ctx, extensionAsset));
                    }
                }
            }

            /// <summary>
            /// Writes id, annotation and an asset list in the order markers, picture, sound, main
            /// subtitle, then extensions. Each asset writes its own nested block.
            /// </summary>
            public void DumpInto(StringBuilder dump)
            {
                if (dump == null)
                {
                    throw new ArgumentNullException("dump");
                }

                dump.AppendLine("+++ Reel +++");

                dump.AppendFormat("ID: {0}", Id.ToString());
                dump.AppendLine();

                dump.AppendFormat("AnnotationText: {0}", (HasAnnotationText ? AnnotationText : "N/A"));
                dump.AppendLine();

                dump.AppendLine("+++ Asset List +++");

                if (HasMainMarkers) { MainMarkers.DumpInto(dump); }
                if (HasMainPicture) { MainPicture.DumpInto(dump); }
                if (HasMainSound) { MainSound.DumpInto(dump); }
                if (HasMainSubtitle) { MainSubtitle.DumpInto(dump); }
                if (HasExtensions) 
                {
                    foreach (GenericAsset extensionAsset in _extensions)
                    {
                        extensionAsset.DumpInto(dump);
                    }
                }

                dump.AppendLine("--- Asset List ---");

                dump.AppendLine("--- Reel ---");
            }

            /// <summary>
            /// Timing fields shared by reel assets, built either from a schema asset object or from
            /// a raw XML extension element.
            /// </summary>
            public class GenericAsset
            {
                public Guid Id { get; private set; }
                public bool HasAnnotationText { get; private set; }
                public string AnnotationText { get; private set; }
                public RationalNumber EditRate { get; private set; }
                public long IntrinsicDuration { get; private set; }
                public bool HasEntryPoint { get; private set; }
                public long EntryPoint { get; private set; }
                public bool HasDuration { get; private set; }
                public long Duration { get; private set; }

                /// <summary>
                /// Copies fields straight from the schema object. EditRate text is parsed by
                /// RationalNumber, which throws InvalidEditRateException on malformed text.
                /// </summary>
                public GenericAsset(LibDCPContext ctx, GenericAssetType cplGenericAsset)
                {
                    Id = Convert.ToGuid(cplGenericAsset.Id);
                
                    HasAnnotationText = (cplGenericAsset.AnnotationText != null) && (!cplGenericAsset.AnnotationText.Value.IsNullOrWhiteSpace());
                    if (HasAnnotationText)
                    {
                        AnnotationText = cplGenericAsset.AnnotationText.Value;
                    }
                
                    EditRate = new RationalNumber(cplGenericAsset.EditRate);
                    IntrinsicDuration = cplGenericAsset.IntrinsicDuration; 
                    EntryPoint = cplGenericAsset.EntryPoint;
                    Duration = cplGenericAsset.Duration;
                }

                /// <summary>
                /// Reads only direct children whose first child is a text node, matching their
                /// qualified names exactly against six field names. Unlisted names are skipped, and
                /// a repeated name overwrites the earlier value. Fields not found keep their
                /// defaults: Id is Guid.Empty and the durations are 0.
                /// </summary>
                public GenericAsset(LibDCPContext ctx, XmlElement extensionAsset)
                {
                    foreach (XmlNode node in extensionAsset.ChildNodes)
                    {
                        // XmlText nodes report the name #text, so this test skips empty elements
                        // and elements whose first child is another element.
                        if (node.FirstChild != null && node.FirstChild.Name.Equals("#text"))
                        {
                            var textValue = node.FirstChild.Value;
                            int value;

                            switch (node.Name)
                            {
                                case "Id":
                                    Id = Convert.ToGuid(textValue);
                                    break;
                                case "AnnotationText":
                                    HasAnnotationText = true;
                                    AnnotationText = textValue;
                                    break;
                                case "EditRate":
                                    EditRate = new RationalNumber(textValue);
                                    break;
                                case "IntrinsicDuration":
                                    // Non-numeric text, or a value outside the Int32 range, fails
                                    // TryParse and leaves the property at its previous value.
                                    if (Int32.TryParse(textValue, out value)) IntrinsicDuration = value;
                                    break;
                                case "EntryPoint":
                                    if (Int32.TryParse(textValue, out value)) EntryPoint = value;
                                    break;
                                case "Duration":
                                    if (Int32.TryParse(textValue, out value)) Duration = value;
                                    break;
                            }
                        }
                    }

                    // EditRate is the only required field for an extension. After either
                    // constructor EditRate is non-null, which DumpInto relies on when calling
                    // ToDecimal.
                    if (EditRate == null) { throw new InvalidReelExtensionException(extensionAsset); }
                }


                /// <summary>
                /// Virtual, so each asset type can wrap this block in its own header and append its
                /// own fields after it.
                /// </summary>
                public virtual void DumpInto(StringBuilder dump)
                {
                    if (dump == null)
                    {
                        throw new ArgumentNullException("dump");
                    }

                    dump.AppendLine("+++ Generic Asset +++");

                    dump.AppendFormat("ID: {0}", Id);
                    dump.AppendLine();

                    dump.AppendFormat("Annotation Text: {0}", (HasAnnotationText ? AnnotationText : "N/A"));
                    dump.AppendLine();

                    // ToDecimal rounds to two places, so an edit rate of "24000 1001" prints as
                    // 23.98.
                    dump.AppendFormat("EditRate: {0}", EditRate.ToDecimal());
                    dump.AppendLine();

                    dump.AppendFormat("Intrinsic Duration: {0}", IntrinsicDuration);
                    dump.AppendLine();

                    dump.AppendFormat("Entry Point: {0}", EntryPoint);
                    dump.AppendLine();

                    dump.AppendFormat("Duration: {0}", Duration);
                    dump.AppendLine();

                    dump.AppendLine("--- Generic Asset ---");
                }
            }

            public class TrackFileAsset : GenericAsset
            {
                public bool HasKeyId { get; private set; }
                public Guid KeyId { get; private set; }

                public bool HasHash { get; private set; }
                public string Hash { get; private set; }

                /// <summary>
                /// The base constructor copies the shared fields before the key id and hash are
                /// read.
                /// </summary>
                public TrackFileAsset(LibDCPContext ctx, TrackFileAssetType cplTrackFileAsset) : base(ctx, cplTrackFileAsset)
                {
                    HasKeyId = (cplTrackFileAsset.KeyId != null);
                    if (HasKeyId)
                    {
                        KeyId = Convert.ToGuid(cplTrackFileAsset.KeyId);
                    }

                    HasHash = (cplTrackFileAsset.Hash != null);
                    if (HasHash)
                    {
                        // The hash bytes from the schema object are kept as a Base64 string, so
                        // any comparison with this value must use the same encoding.
                        Hash = System.Convert.ToBase64String(cplTrackFileAsset.Hash);
                    }
                }

                /// <summary>
                /// The output nests the generic block inside this one: the track header line, then
                /// the whole generic block, then key id and hash, then the closing line.
                /// </summary>
                public override void DumpInto(StringBuilder dump)
                {
                    if (dump == null)
                    {
                        throw new ArgumentNullException("dump");
                    }

                    dump.AppendLine("+++ Track File Asset +++");

                    base.DumpInto(dump);


                    dump.AppendFormat("Key ID: {0}", (HasKeyId ? KeyId.ToString() : "N/A"));
                    dump.AppendLine();

                    dump.AppendFormat("Hash: {0}", (HasHash ? Hash : "N/A"));
                    dump.AppendLine();

                    dump.AppendLine("--- Track File Asset ---");
                }
            }
            public class MarkerAsset : GenericAsset
            {
                public Marker[] MarkerList { get { return _markerList.ToArray(); } }
                readonly List<Marker> _markerList = new List<Marker>();
                /// <summary>
                /// Markers are copied in document order. MarkerList returns a fresh array on each
                /// read.
                /// </summary>
                public MarkerAsset(LibDCPContext ctx, MarkerAssetType cplMarkerAsset) : base(ctx, cplMarkerAsset)
                {
                    foreach (MarkerType marker in cplMarkerAsset.MarkerList)
                    {
                        _markerList.Add(new Marker(ctx, marker));
                    }
                }

                public override void DumpInto(StringBuilder dump)
                {
                    if (dump == null)
                    {
                        throw new ArgumentNullException("dump");
                    }

                    dump.AppendLine("+++ Marker Asset +++");

                    base.DumpInto(dump);

                    dump.AppendLine("+++ Marker List +++");

                    foreach (Marker marker in _markerList)
                    {
                        marker.DumpInto(dump);
                    }

                    dump.AppendLine("--- Marker List ---");

                    dump.AppendLine("--- Marker Asset ---");
                }

                public class Marker
                {
                    /// <summary>
                    /// Label text must match a name here exactly, including case, for
                    /// GetKnownMarker to succeed.
                    /// </summary>
                    public enum KnownMarker
                    {
                        FFOC, LFOC, 
                        FFTC, LFTC, 
                        FFOI, LFOI, 
                        FFEC, LFEC, 
                        FFOB, LFOB, 
                        FFMC, LFMC
                    }

                    /// <summary>
                    /// Scope value treated as the standard marker scope. A label with no scope
                    /// attribute is also treated as standard.
                    /// </summary>
                    public const string DefaultLabelScope = "http://www.smpte-ra.org/schemas/429-7/2006/CPL#standard-markers";

                    public bool DoesLabelHasScope { get; private set; }
                    public string LabelScope { get; private set; }

                    public string Label { get; private set; }

                    public bool HasAnnotationText { get; private set; }
                    public string AnnotationText { get; private set; }

                    public long Offset { get; private set; }

                    public bool IsDefaultLabelScope()
                    {
                        if (DoesLabelHasScope == false) return true;
                        else return (LabelScope == DefaultLabelScope);
                    }

                    /// <summary>
                    /// Checks only the scope. A label in the default scope that is not in
                    /// KnownMarker still makes GetKnownMarker throw.
                    /// </summary>
                    public bool IsKnownMarker()
                    {
                        return IsDefaultLabelScope();
                    }

                    /// <summary>
                    /// Parses case-sensitively, unlike the content kind lookup, so "ffoc" fails
                    /// while "FFOC" succeeds. Numeric text also parses, as with any Enum.Parse
                    /// call.
                    /// </summary>
                    public KnownMarker GetKnownMarker()
                    {
                        try
                        {
                            return (KnownMarker)Enum.Parse(typeof(KnownMarker), Label);
                        }
                        catch
                        {
                            throw new UnknownMarkerLabelException(Label);
                        }
                    }

                    public Marker(LibDCPContext ctx, MarkerType cplMarker)
                    {
                        // Label is required: a null Label element throws here before its scope is
                        // read.
                        DoesLabelHasScope = (cplMarker.Label.scope != null);
                        if (DoesLabelHasScope)
                        {
                            LabelScope = cplMarker.Label.scope;
                        }

                        Label = cplMarker.Label.Value;

                        HasAnnotationText = (cplMarker.AnnotationText != null) && (!cplMarker.AnnotationText.Value.IsNullOrWhiteSpace());
                        if (HasAnnotationText)
                        {
                            AnnotationText = cplMarker.AnnotationText.Value;
                        }

                        // Offset is copied as given, with no range check against the reel.
                        Offset = cplMarker.Offset;
                    }

                    public void DumpInto(StringBuilder dump)
                    {
                        if (dump == null)
                        {
                            throw new ArgumentNullException("dump");
                        }

                        dump.AppendLine("+++ Marker +++");

                        dump.AppendFormat("Label Scope: {0}", (DoesLabelHasScope ? LabelScope : "N/A"));
                        dump.AppendLine();

                        dump.AppendFormat("Label: {0}", Label);
                        dump.AppendLine();

                        dump.AppendFormat("Annotation Text: {0}", (HasAnnotationText ? AnnotationText : "N/A"));
                        dump.AppendLine();

                        dump.AppendFormat("Offset: {0}", Offset);
                        dump.AppendLine();

                        dump.AppendLine("--- Marker ---");
                    }
                }
            }
            public class PictureTrackFileAsset : TrackFileAsset
            {
                public RationalNumber FrameRate { get; private set; }
                public RationalNumber ScreenAspectRatio { get; private set; }

                /// <summary>
                /// Both values must be parseable rational text. For example, ScreenAspectRatio
                /// "1998 1080" gives 1998/1080, which ToDecimal shows as 1.85, and FrameRate "24 1"
                /// shows as 24.
                /// </summary>
                public PictureTrackFileAsset(LibDCPContext ctx, PictureTrackFileAssetType cplPictureTrackFileAsset) : base(ctx, cplPictureTrackFileAsset)
                {
                    FrameRate = new RationalNumber(cplPictureTrackFileAsset.FrameRate);
                    ScreenAspectRatio = new RationalNumber(cplPictureTrackFileAsset.ScreenAspectRatio);
                }

                /// <summary>
                /// Appends frame rate and aspect ratio after the track and generic blocks written
                /// by the base calls.
                /// </summary>
                public override void DumpInto(StringBuilder dump)
                {
                    if (dump == null)
                    {
                        throw new ArgumentNullException("dump");
                    }

                    dump.AppendLine("+++ Picture Track File Asset +++");

                    base.DumpInto(dump);


                    dump.AppendFormat("Frame Rate: {0}", FrameRate.ToDecimal());
                    dump.AppendLine();

                    dump.AppendFormat("Screen Aspect Ratio: {0}", ScreenAspectRatio.ToDecimal());
                    dump.AppendLine();

                    dump.AppendLine("--- Picture Track File Asset ---");
                }
            }

            public class SoundTrackFileAsset : TrackFileAsset
            {
                public bool HasLanguage { get; private set; }
                public string Language { get; private set; }

                public SoundTrackFileAsset(LibDCPContext ctx, SoundTrackFileAssetType cplSoundTrackFileAsset) : base(ctx, cplSoundTrackFileAsset)
                {
                    // Language is kept as the raw string when present, with no format check.
                    HasLanguage = (cplSoundTrackFileAsset.Language != null);
                    if (HasLanguage)
                    {
                        Language = cplSoundTrackFileAsset.Language;
                    }
                }

                public override void DumpInto(StringBuilder dump)
                {
                    if (dump == null)
                    {
                        throw new ArgumentNullException("dump");
                    }

                    dump.AppendLine("+++ Sound Track File Asset +++");

                    base.DumpInto(dump);


                    dump.AppendFormat("Language: {0}", (HasLanguage ? Language : "N/A"));
                    dump.AppendLine();

                    dump.AppendLine("--- Sound Track File Asset ---");
                }
            }

            public class SubtitleTrackFileAsset : TrackFileAsset
            {
                public bool HasLanguage { get; private set; }
                public string Language { get; private set; }

                public SubtitleTrackFileAsset(LibDCPContext ctx, SubtitleTrackFileAssetType cplSubtitleTrackFileAsset)
                    : base(ctx, cplSubtitleTrackFileAsset)
                {
                    // Same rule as the sound asset: the raw language string is kept only when the
                    // element is present.
                    HasLanguage = (cplSubtitleTrackFileAsset.Language != null);
                    if (HasLanguage)
                    {
                        Language = cplSubtitleTrackFileAsset.Language;
                    }
                }

                public override void DumpInto(StringBuilder dump)
                {
                    if (dump == null)
                    {
                        throw new ArgumentNullException("dump");
                    }

                    dump.AppendLine("+++ Subtitle Track File Asset +++");

                    base.DumpInto(dump);


                    dump.AppendFormat("Language: {0}", (HasLanguage ? Language : "N/A"));
                    dump.AppendLine();

                    dump.AppendLine("--- Subtitle Track File Asset ---");
                }
            }

            /// <summary>
            /// Inherits TrackFileAsset.DumpInto, so its dump shows the track file fields and no
            /// language line.
            /// </summary>
            public class CaptionTrackFileAsset : TrackFileAsset
            {
                public bool HasLanguage { get; private set; }
                public string Language { get; private set; }

                public CaptionTrackFileAsset(LibDCPContext ctx, CaptionTrackFileAssetType cplCaptionTrackFileAsset)
                    : base(ctx, cplCaptionTrackFileAsset)
                {
                    HasLanguage = (cplCaptionTrackFileAsset.Language != null);
                    if (HasLanguage)
                    {
                        Language = cplCaptionTrackFileAsset.Language;
                    }
                }
            }
        }

        /// <summary>
        /// Parses text of the form "numerator denominator" or a lone numerator. Both fields are
        /// readonly and set once.
        /// </summary>
        public class RationalNumber
        {
            public readonly int Numerator;
            /// <summary>
            /// The initializer runs before the constructor body, so a single number such as "24"
            /// leaves the denominator at 1.
            /// </summary>
            public readonly int Denominator = 1;

            public RationalNumber(string editRate)
            {
                try
                {
                    // Splits on single spaces after trimming the ends. "24000 1001" gives two
                    // parts, but "24  1" gives an empty middle part that int.Parse rejects. Parts
                    // after the second are ignored.
                    string[] values = editRate.Trim().Split(' ');
                    Numerator = int.Parse(values[0]);
                    if (values.Length > 1) Denominator = int.Parse(values[1]);
                }
                catch (Exception)
                {
                    // Any parse failure, including null text or a value outside the int range,
                    // surfaces as InvalidEditRateException carrying the original text.
                    throw new InvalidEditRateException(editRate);
                }
            }

            public decimal ToDecimal()
            {
                // Divides in decimal, then rounds to two places: 24000 / 1001 = 23.976... gives
                // 23.98. Math.Round on decimal uses banker's rounding at exact midpoints. A zero
                // denominator throws DivideByZeroException here rather than at parse time.
                return Math.Round((decimal)Numerator / Denominator, 2);
            }
        }
    }
}
