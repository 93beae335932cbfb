/*
 * Forwards static calls to the tools functions reached through Lib.instance and converts their
 * results. Strings are unwrapped, handles are wrapped in Selection or StateTransition, and list
 * results come back as wrapped handles that are not yet converted.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation;

using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;

// package: Root.Com.Dordetor.Av2foundation
public static class ToolsNamespace
{
    public static float Get_Accelerate_By() => Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.Get_Accelerate_By();

    public static string Get_ForcePanKey() =>
        Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.Get_ForcePanKey().UnwrapStringAndDispose();

    public static float Get_Large_Move() => Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.Get_Large_Move();

    public static float Get_Small_Move() => Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.Get_Small_Move();

    /// <summary>
    /// Each call wraps the returned handle in a new Selection, so repeated calls give distinct
    /// wrappers.
    /// </summary>
    public static Selection Get_StartingToolState() =>
        new Selection(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.Get_StartingToolState());

    public static Selection Get_ToSelection() =>
        new Selection(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.Get_ToSelection());

    /// <summary>
    /// Returns the list handle wrapped but unconverted, unlike the padding lists in TextParams, so
    /// converting and disposing it falls to the caller.
    /// </summary>
    internal static KotlinRef<KotlinCollectionsList__Internal> Discard(IxnorenAnnotation annotation)
    {
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.Discard(annotation.pointer.Ref).Wrap();
    }

    /// <summary>
    /// Passes each argument's pointer without disposing it, and wraps the result in a new
    /// StateTransition.
    /// </summary>
    public static StateTransition FinalizePoly(DragHandleState handleState, ToolStateContext ctx,
        AnnotationTool tool, PolyToolBehavior behavior, bool locked)
    {
        return new
            StateTransition(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.FinalizePoly(handleState.pointer.Ref,
                ctx.pointer.Ref, tool.pointer.Ref, behavior.pointer.Ref, locked));
    }

    internal static KotlinRef<KotlinCollectionsList__Internal> FinalizePolyline(IxnorenAnnotation annotation,
        PolyToolBehavior behavior, ToolStateContext ctx, bool locked)
    {
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.FinalizePolyline(annotation.pointer.Ref,
            behavior.pointer.Ref, ctx.pointer.Ref, locked).Wrap();
    }
} // class ToolsNamespace
