/*
 * Places the nested tables inside the Av2foundation and Sync namespace tables as public fields.
 * Each field embeds a table by value, and fields within one declaration keep their written order,
 * so this sequence fixes where each table's pointers fall. Within BoundEntityTypeVTable,
 * calibration precedes issue, photo, progress_Tracking and rfi, so the issue and progress_Tracking
 * getters sit in that order. A caller reaches an entry by chaining fields, for example
 * buildBESyncService.admin.Get().
 */
using System;

namespace CodeGen
{
    // Fields that place the nested tables (declared in the other chunks) inside their namespace tables.
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            /// <summary>
                            /// Thirty fields in alphabetical order. Each is embedded by value, so
                            /// its size adds directly to Av2foundationNamespace, and moving one
                            /// field shifts all the fields that follow it.
                            /// </summary>
                            public AnnotationsNamespace annotations;
                            public BoundEntityTypeVTable boundEntityType;
                            public FillElementVTable fillElement;
                            public GeometryNamespace geometry;
                            public HelpersNamespace helpers;
                            public HorizontalAlignmentVTable horizontalAlignment;
                            public IxnorenElementVTable ixnorenElement;
                            public IxnorenEllipseVTable ixnorenEllipse;
                            public IxnorenLinkVTable ixnorenLink;
                            public IxnorenLinkTypeVTable ixnorenLinkType;
                            public IxnorenPathVTable ixnorenPath;
                            public IxnorenPolygonVTable ixnorenPolygon;
                            public IxnorenPolylineVTable ixnorenPolyline;
                            public IxnorenRectVTable ixnorenRect;
                            public IxnorenTextVTable ixnorenText;
                            public IxnorenTypeVTable ixnorenType;
                            public MeasurementsNamespace measurements;
                            public PlacementLockVTable placementLock;
                            public PointsElementVTable pointsElement;
                            public SceneNamespace scene;
                            public StampShapeVTable stampShape;
                            public StencilsNamespace stencils;
                            public StrokeLineCapVTable strokeLineCap;
                            public StrokeLineJoinVTable strokeLineJoin;
                            public StrokeParamsVTable strokeParams;
                            public SvgNamespace svg;
                            public TextParamsVTable textParams;
                            public ToolsNamespace tools;
                            public VerticalAlignmentVTable verticalAlignment;
                            public WidthHeightElementVTable widthHeightElement;

                            internal partial struct BoundEntityTypeVTable
                            {
                                /// <summary>
                                /// IssueNamespace and ProgressTrackingNamespace hold one pointer
                                /// each, so they add one word apiece at their positions in this
                                /// order.
                                /// </summary>
                                public CalibrationNamespace calibration;
                                public IssueNamespace issue;
                                public PhotoNamespace photo;
                                public ProgressTrackingNamespace progress_Tracking;
                                public RfiNamespace rfi;
                            }
                        }

                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct SyncNamespace
                            {
                                /// <summary>
                                /// Eight fields embedded in order; buildBESyncService follows
                                /// anonymous, so its offset is the full size of the anonymous
                                /// table.
                                /// </summary>
                                public AnonymousNamespace anonymous;
                                public BuildBESyncServiceVTable buildBESyncService;
                                public DownloadSyncErrorVTable downloadSyncError;
                                public DownloadSyncStateKeyVTable downloadSyncStateKey;
                                public GlobalNamespace global;
                                public ProjectNamespace project;
                                public PushNamespace push;
                                public TypesNamespace types;

                                internal partial struct BuildBESyncServiceVTable
                                {
                                    /// <summary>
                                    /// Twenty service namespaces, and this declaration holds all of
                                    /// BuildBESyncServiceVTable's fields. admin's getPtr is
                                    /// therefore at offset 0, and av2's follows admin (8 bytes on
                                    /// 64-bit) plus the whole assets table.
                                    /// </summary>
                                    public AdminNamespace admin;
                                    public AssetsNamespace assets;
                                    public Av2Namespace av2;
                                    public CacahueteNamespace cacahuete;
                                    public CapiNamespace capi;
                                    public CommentsNamespace comments;
                                    public DocsNamespace docs;
                                    public FormsNamespace forms;
                                    public IssuesNamespace issues;
                                    public MeetingsNamespace meetings;
                                    /// <summary>
                                    /// Field names with underscores, such as mobile_Flags, pair
                                    /// with namespace type names without them, so a search by one
                                    /// spelling misses the other.
                                    /// </summary>
                                    public MobileFlagsNamespace mobile_Flags;
                                    public ModelsNamespace models;
                                    public PhotosNamespace photos;
                                    public ProgressTrackingNamespace progress_Tracking;
                                    public RelationshipsNamespace relationships;
                                    public RfisNamespace rfis;
                                    public ScheduleNamespace schedule;
                                    public SheetTextNamespace sheet_Text;
                                    public SheetsNamespace sheets;
                                    public SubmittalsNamespace submittals;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
