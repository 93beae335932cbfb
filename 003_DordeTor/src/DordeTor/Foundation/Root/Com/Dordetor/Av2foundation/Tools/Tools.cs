/*
 * Wraps a native Tools object in a .NET class and exposes each of its tools, menus and tool arrays
 * as a property. The constructor stores its own reference to the native object and sets up one
 * Lazy factory per property. On first read, a factory fetches its member through the generated
 * accessor model and wraps it in a typed object such as AnnotationTool or ToolMenu. These cached
 * wrappers belong to the instance, and OnDispose releases its own reference and every child that
 * was actually created. Static helpers check and convert other wrappers into Tools, and
 * GetToolState forwards a tool and a lock flag to the native side.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;

using global::System;
using global::CodeGen;

/// <summary>
/// The property factories and GetToolState throw ObjectDisposedException once the inherited
/// isDisposed flag is set, while ToString only marks its text; GetPinned and CreateNewRef do not
/// read the flag.
/// </summary>
public class Tools: KotlinWrapper
{
    /// <summary>
    /// Reference to the native object, made by Wrap() in the constructor. GetPinned hands out its
    /// Pinned value, GetToolState passes its Ref to the native call, and OnDispose disposes it.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsTools__Internal> pointer;
    
    /// <summary>
    /// One Lazy per exposed member, so a native getter runs only when its property is first read,
    /// and the wrapper it produced is reused after that. The default Lazy constructor used below
    /// makes creation thread-safe, with only one thread running a factory. It also caches a
    /// factory's exception, so later reads rethrow it rather than retrying.
    /// </summary>
    private readonly Lazy<MenuItem> lazySeperator;
    private readonly Lazy<AnnotationTool> lazyArrow;
    private readonly Lazy<ToolMenu> lazyBasicShapesMenu;
    private readonly Lazy<AnnotationTool> lazyBoxArrowText;
    private readonly Lazy<BoundAnnotationTool> lazyCalibration;
    private readonly Lazy<Tool> lazyClient;
    private readonly Lazy<AnnotationTool> lazyCloud;
    private readonly Lazy<AnnotationTool> lazyEllipse;
    private readonly Lazy<AnnotationTool> lazyFreeformMeasurement;
    private readonly Lazy<ToolMenu> lazyFreeformMenu;
    private readonly Lazy<Tool> lazyFreeformSelection;
    private readonly Lazy<AnnotationTool> lazyHighlighter;
    private readonly Lazy<BoundToolMenu> lazyIssueMenu;
    private readonly Lazy<BoundAnnotationTool> lazyIssueStamp;
    private readonly Lazy<AnnotationTool> lazyLine;
    private readonly Lazy<AnnotationTool> lazyLineMeasurement;
    private readonly Lazy<BoundToolMenu> lazyMeasurementMenu;
    private readonly Lazy<AnnotationTool> lazyPen;
    private readonly Lazy<BoundAnnotationTool> lazyPhotoStamp;
    private readonly Lazy<AnnotationTool> lazyPolyline;
    /// <summary>
    /// Held as a raw array reference rather than a typed wrapper; only internal code reads it,
    /// through ProgressTrackingToolsInOrder.
    /// </summary>
    private readonly Lazy<KotlinRef<KotlinArray__Internal>> lazyProgressTrackingToolsInOrder;
    private readonly Lazy<BoundAnnotationTool> lazyPtEllipse;
    private readonly Lazy<BoundAnnotationTool> lazyPtHighlighter;
    private readonly Lazy<BoundAnnotationTool> lazyPtLine;
    private readonly Lazy<BoundAnnotationTool> lazyPtPolygon;
    private readonly Lazy<BoundAnnotationTool> lazyPtPolyline;
    private readonly Lazy<BoundAnnotationTool> lazyPtRectangle;
    private readonly Lazy<BoundToolMenu> lazyPtShapesMenu;
    private readonly Lazy<AnnotationTool> lazyRectAreaMeasurement;
    private readonly Lazy<AnnotationTool> lazyRectangle;
    private readonly Lazy<Tool> lazyRectangularSelection;
    private readonly Lazy<Tool> lazySelection;
    private readonly Lazy<ToolMenu> lazySelectionMenu;
    private readonly Lazy<AnnotationTool> lazyText;
    /// <summary>
    /// Same raw array form as the progress-tracking list, read internally through ToolsInOrder.
    /// </summary>
    private readonly Lazy<KotlinRef<KotlinArray__Internal>> lazyToolsInOrder;
    private readonly Lazy<AnnotationTool> lazyX;
    
    /// <summary>
    /// Exposes the pinned handle of this object's own reference; IsCastableFrom calls this on
    /// another wrapper to run the native type check.
    /// </summary>
    internal override nint GetPinned() => pointer.Pinned;
    
    /// <summary>
    /// Each property returns the wrapper cached by its Lazy field and creates it on the first read.
    /// Repeated reads give the same instance, and this object disposes that instance in OnDispose,
    /// so callers hold a shared wrapper and should not dispose it themselves.
    /// </summary>
    public MenuItem Seperator => lazySeperator.Value;
    
    public AnnotationTool Arrow => lazyArrow.Value;
    
    public ToolMenu BasicShapesMenu => lazyBasicShapesMenu.Value;
    
    public AnnotationTool BoxArrowText => lazyBoxArrowText.Value;
    
    public BoundAnnotationTool Calibration => lazyCalibration.Value;
    
    public Tool Client => lazyClient.Value;
    
    public AnnotationTool Cloud => lazyCloud.Value;
    
    public AnnotationTool Ellipse => lazyEllipse.Value;
    
    public AnnotationTool FreeformMeasurement => lazyFreeformMeasurement.Value;
    
    public ToolMenu FreeformMenu => lazyFreeformMenu.Value;
    
    public Tool FreeformSelection => lazyFreeformSelection.Value;
    
    public AnnotationTool Highlighter => lazyHighlighter.Value;
    
    public BoundToolMenu IssueMenu => lazyIssueMenu.Value;
    
    public BoundAnnotationTool IssueStamp => lazyIssueStamp.Value;
    
    public AnnotationTool Line => lazyLine.Value;
    
    public AnnotationTool LineMeasurement => lazyLineMeasurement.Value;
    
    public BoundToolMenu MeasurementMenu => lazyMeasurementMenu.Value;
    
    public AnnotationTool Pen => lazyPen.Value;
    
    public BoundAnnotationTool PhotoStamp => lazyPhotoStamp.Value;
    
    public AnnotationTool Polyline => lazyPolyline.Value;
    
    /// <summary>
    /// Internal only: a raw array reference, not converted into element wrappers here.
    /// </summary>
    internal KotlinRef<KotlinArray__Internal> ProgressTrackingToolsInOrder => lazyProgressTrackingToolsInOrder.Value;
    
    public BoundAnnotationTool PtEllipse => lazyPtEllipse.Value;
    
    public BoundAnnotationTool PtHighlighter => lazyPtHighlighter.Value;
    
    public BoundAnnotationTool PtLine => lazyPtLine.Value;
    
    public BoundAnnotationTool PtPolygon => lazyPtPolygon.Value;
    
    public BoundAnnotationTool PtPolyline => lazyPtPolyline.Value;
    
    public BoundAnnotationTool PtRectangle => lazyPtRectangle.Value;
    
    public BoundToolMenu PtShapesMenu => lazyPtShapesMenu.Value;
    
    public AnnotationTool RectAreaMeasurement => lazyRectAreaMeasurement.Value;
    
    public AnnotationTool Rectangle => lazyRectangle.Value;
    
    public Tool RectangularSelection => lazyRectangularSelection.Value;
    
    public Tool Selection => lazySelection.Value;
    
    public ToolMenu SelectionMenu => lazySelectionMenu.Value;
    
    public AnnotationTool Text => lazyText.Value;
    
    internal KotlinRef<KotlinArray__Internal> ToolsInOrder => lazyToolsInOrder.Value;
    
    public AnnotationTool X => lazyX.Value;
    
    /// <summary>
    /// Wraps the incoming struct once into pointer, then only builds factories, so no native getter
    /// is called until a property is read. Every factory captures the original item struct, not
    /// pointer, together with the model resolved on the next line.
    /// </summary>
    internal Tools(Av2foundationToolsTools__Internal item) {
        this.pointer = item.Wrap();
        // Resolved once and shared by all factories below, so each property's first read costs
        // exactly one getter call on this model.
        var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.tools;
        // All factories have this shape: refuse after disposal, then call the matching getter with
        // item and wrap the result. Example: reading Arrow twice calls model.Get_Arrow once.
        // Reading Arrow for the first time after disposal throws, and because Lazy caches that
        // exception, every later read throws it too. If Arrow was read before disposal, a later
        // read returns the cached wrapper without any check, because the factory does not run
        // again.
        lazySeperator = new Lazy<MenuItem>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new MenuItem(model.Get_Seperator(item));
        });
        lazyArrow = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Arrow(item));
        });
        lazyBasicShapesMenu = new Lazy<ToolMenu>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new ToolMenu(model.Get_BasicShapesMenu(item));
        });
        lazyBoxArrowText = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_BoxArrowText(item));
        });
        // Some members are wrapped as BoundAnnotationTool or BoundToolMenu rather than
        // AnnotationTool or ToolMenu. The wrapper type is fixed per member in these factories and
        // must match the type of the public property that reads it.
        lazyCalibration = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_Calibration(item));
        });
        lazyClient = new Lazy<Tool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new Tool(model.Get_Client(item));
        });
        lazyCloud = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Cloud(item));
        });
        lazyEllipse = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Ellipse(item));
        });
        lazyFreeformMeasurement = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_FreeformMeasurement(item));
        });
        lazyFreeformMenu = new Lazy<ToolMenu>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new ToolMenu(model.Get_FreeformMenu(item));
        });
        lazyFreeformSelection = new Lazy<Tool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new Tool(model.Get_FreeformSelection(item));
        });
        lazyHighlighter = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Highlighter(item));
        });
        lazyIssueMenu = new Lazy<BoundToolMenu>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundToolMenu(model.Get_IssueMenu(item));
        });
        lazyIssueStamp = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_IssueStamp(item));
        });
        lazyLine = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Line(item));
        });
        lazyLineMeasurement = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_LineMeasurement(item));
        });
        lazyMeasurementMenu = new Lazy<BoundToolMenu>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundToolMenu(model.Get_MeasurementMenu(item));
        });
        lazyPen = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Pen(item));
        });
        lazyPhotoStamp = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_PhotoStamp(item));
        });
        lazyPolyline = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Polyline(item));
        });
        // Unlike the tool factories, this one does not build a typed wrapper; it returns the
        // getter result passed through Wrap(), matching the KotlinRef type of the internal
        // property.
        lazyProgressTrackingToolsInOrder = new Lazy<KotlinRef<KotlinArray__Internal>>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return model.Get_ProgressTrackingToolsInOrder(item).Wrap();
        });
        lazyPtEllipse = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_PtEllipse(item));
        });
        lazyPtHighlighter = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_PtHighlighter(item));
        });
        lazyPtLine = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_PtLine(item));
        });
        lazyPtPolygon = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_PtPolygon(item));
        });
        lazyPtPolyline = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_PtPolyline(item));
        });
        lazyPtRectangle = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundAnnotationTool(model.Get_PtRectangle(item));
        });
        lazyPtShapesMenu = new Lazy<BoundToolMenu>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new BoundToolMenu(model.Get_PtShapesMenu(item));
        });
        lazyRectAreaMeasurement = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_RectAreaMeasurement(item));
        });
        lazyRectangle = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Rectangle(item));
        });
        lazyRectangularSelection = new Lazy<Tool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new Tool(model.Get_RectangularSelection(item));
        });
        lazySelection = new Lazy<Tool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new Tool(model.Get_Selection(item));
        });
        lazySelectionMenu = new Lazy<ToolMenu>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new ToolMenu(model.Get_SelectionMenu(item));
        });
        lazyText = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_Text(item));
        });
        // Same raw Wrap() form as the progress-tracking array above.
        lazyToolsInOrder = new Lazy<KotlinRef<KotlinArray__Internal>>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return model.Get_ToolsInOrder(item).Wrap();
        });
        lazyX = new Lazy<AnnotationTool>(() => {
            if (isDisposed) {
                throw new ObjectDisposedException("Tools", "Accessing disposed object");
            }
            return new AnnotationTool(model.Get_X(item));
        });
    }
    
    /// <summary>
    /// Releases this object's own reference first, then disposes each cached child wrapper. A child
    /// that was never read has nothing to dispose and is skipped.
    /// </summary>
    protected override void OnDispose() {
        this.pointer.Dispose();
        // The IsValueCreated guard on each line matters. Reading Value on an uncreated Lazy would
        // run its factory, which either throws ObjectDisposedException once isDisposed is set or
        // fetches and wraps a native member only to dispose it at once. A property added above
        // also needs a line here, or its wrapper is never disposed.
        if (lazySeperator.IsValueCreated) { lazySeperator.Value.Dispose(); }
        if (lazyArrow.IsValueCreated) { lazyArrow.Value.Dispose(); }
        if (lazyBasicShapesMenu.IsValueCreated) { lazyBasicShapesMenu.Value.Dispose(); }
        if (lazyBoxArrowText.IsValueCreated) { lazyBoxArrowText.Value.Dispose(); }
        if (lazyCalibration.IsValueCreated) { lazyCalibration.Value.Dispose(); }
        if (lazyClient.IsValueCreated) { lazyClient.Value.Dispose(); }
        if (lazyCloud.IsValueCreated) { lazyCloud.Value.Dispose(); }
        if (lazyEllipse.IsValueCreated) { lazyEllipse.Value.Dispose(); }
        if (lazyFreeformMeasurement.IsValueCreated) { lazyFreeformMeasurement.Value.Dispose(); }
        if (lazyFreeformMenu.IsValueCreated) { lazyFreeformMenu.Value.Dispose(); }
        if (lazyFreeformSelection.IsValueCreated) { lazyFreeformSelection.Value.Dispose(); }
        if (lazyHighlighter.IsValueCreated) { lazyHighlighter.Value.Dispose(); }
        if (lazyIssueMenu.IsValueCreated) { lazyIssueMenu.Value.Dispose(); }
        if (lazyIssueStamp.IsValueCreated) { lazyIssueStamp.Value.Dispose(); }
        if (lazyLine.IsValueCreated) { lazyLine.Value.Dispose(); }
        if (lazyLineMeasurement.IsValueCreated) { lazyLineMeasurement.Value.Dispose(); }
        if (lazyMeasurementMenu.IsValueCreated) { lazyMeasurementMenu.Value.Dispose(); }
        if (lazyPen.IsValueCreated) { lazyPen.Value.Dispose(); }
        if (lazyPhotoStamp.IsValueCreated) { lazyPhotoStamp.Value.Dispose(); }
        if (lazyPolyline.IsValueCreated) { lazyPolyline.Value.Dispose(); }
        // The raw array references are disposed like the tool wrappers, through the same
        // IsValueCreated guard.
        if (lazyProgressTrackingToolsInOrder.IsValueCreated) { lazyProgressTrackingToolsInOrder.Value.Dispose(); }
        if (lazyPtEllipse.IsValueCreated) { lazyPtEllipse.Value.Dispose(); }
        if (lazyPtHighlighter.IsValueCreated) { lazyPtHighlighter.Value.Dispose(); }
        if (lazyPtLine.IsValueCreated) { lazyPtLine.Value.Dispose(); }
        if (lazyPtPolygon.IsValueCreated) { lazyPtPolygon.Value.Dispose(); }
        if (lazyPtPolyline.IsValueCreated) { lazyPtPolyline.Value.Dispose(); }
        if (lazyPtRectangle.IsValueCreated) { lazyPtRectangle.Value.Dispose(); }
        if (lazyPtShapesMenu.IsValueCreated) { lazyPtShapesMenu.Value.Dispose(); }
        if (lazyRectAreaMeasurement.IsValueCreated) { lazyRectAreaMeasurement.Value.Dispose(); }
        if (lazyRectangle.IsValueCreated) { lazyRectangle.Value.Dispose(); }
        if (lazyRectangularSelection.IsValueCreated) { lazyRectangularSelection.Value.Dispose(); }
        if (lazySelection.IsValueCreated) { lazySelection.Value.Dispose(); }
        if (lazySelectionMenu.IsValueCreated) { lazySelectionMenu.Value.Dispose(); }
        if (lazyText.IsValueCreated) { lazyText.Value.Dispose(); }
        if (lazyToolsInOrder.IsValueCreated) { lazyToolsInOrder.Value.Dispose(); }
        if (lazyX.IsValueCreated) { lazyX.Value.Dispose(); }
    }
    
    /// <summary>
    /// Still works after disposal, so logging a disposed wrapper does not throw; the text then gets
    /// a "[Disposed!] " prefix before the base string.
    /// </summary>
    public override string ToString() {
        if (isDisposed) {
            return "[Disposed!] " + base.ToString();
        }
        return base.ToString();
    }

    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
    /// returns null instead of throwing. Any other wrapper is castable only if the native side
    /// reports its pinned handle as an instance of the Tools type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper? other) {
        return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.tools.Type());
    }
    
    /// <summary>
    /// Does not return other itself: on success, FromPinned builds a fresh Tools from
    /// other.CreateNewRef(). The result is a separate wrapper with empty caches and must be
    /// disposed on its own.
    /// </summary>
    public static Tools? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other!) : null;
        
    /// <summary>
    /// Null input gives null, a castable wrapper gives a new Tools, and anything else throws
    /// InvalidCastException naming other's runtime type. If FromPinned yields null because the
    /// handle is IntPtr.Zero, the ?? also takes the throwing branch.
    /// </summary>
    public static Tools? CastFrom(KotlinWrapper? other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to Tools");
    
    /// <summary>
    /// Builds a wrapper around the object found for a stable reference, using that object's pinned
    /// field as the new handle; no type check is made here.
    /// </summary>
    internal static Tools FromStableRef(nint stableRef) => new Tools(new Av2foundationToolsTools__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    
    /// <summary>
    /// Returns null for a null source or a zero handle. Otherwise it takes
    /// kotlinPinned.CreateNewRef() for the new wrapper rather than copying the source's Pinned
    /// value.
    /// </summary>
    internal static Tools? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Tools(new Av2foundationToolsTools__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Returns another Tools over the same native object through FromPinned. The caller owns the
    /// copy and disposes it apart from this one, and its property caches start empty.
    /// </summary>
    public Tools CreateNewRef() => FromPinned(this)!;
    
    /// <summary>
    /// Checks only this object's disposal, not that of tool. It then passes both native references
    /// and the locked flag to the native call. Each call wraps the result in a new ToolState that
    /// this object neither caches nor disposes, so the caller owns it.
    /// </summary>
    public ToolState GetToolState(Tool tool, bool locked) {
        if (isDisposed) {
            throw new ObjectDisposedException("Tools", "Accessing disposed object");
        }
        return new ToolState(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.tools.GetToolState(pointer.Ref, tool.pointer.Ref, locked));
    }
}
