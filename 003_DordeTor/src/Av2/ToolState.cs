/*
 * Bundles the immutable inputs that tool code reads while handling input: the annotation set, the
 * selected and disambiguation uid arrays, the screen, surface and calibration contexts, the
 * palette, two callbacks, hit tolerances, handle size and shift-key state. A singleton Companion
 * turns the two KotlinList uid collections into arrays before calling the constructor. Copy and
 * ApplyToPalette return new instances instead of changing one. The file also declares the enum of
 * tool kinds and a small class pairing stroke and fill colors with their alphas. Both classes base
 * equality on only some of their fields.
 */
using DordeTor;
using DordeTor.Foundation.OSPlatform;
using DordeTor.Foundation.Primitives;
using System;
using System.Linq;
using Av2.Foundation.Annotations;
using Av2.Foundation.Platform;
using Av2.Foundation.Attachments;
using Av2.Foundation.Measurements;

namespace Av2
{
	namespace Foundation
	{
		namespace Tools
		{
			public sealed class ToolStateContext
			{
				/// <summary>
				/// The private constructor and the static Instance property mean only one Companion
				/// exists, so IOSCreate is always reached through Companion.Instance.
				/// </summary>
				public sealed class Companion
				{
					private Companion () { }

					public static Companion Instance { get; } = new Companion ();

					/// <summary>
					/// Calls ToArray on each uid list and passes every other argument through
					/// unchanged, because the constructor stores uids as string arrays.
					/// </summary>
					public ToolStateContext IOSCreate(AnnotationSet allAnnotations,
						KotlinList<string> selectedUids,
						KotlinList<string> disambiguateUids,
						ScreenContext screenContext,
						SurfaceContext surfaceContext,
						CalibrationContext calibrationContext,
						string currentUserUid,
						Palette palette,
						Action<Annotation> beforeCreate,
						float bodyHitTolerance,
						float handleHitTolerance,
						float handleSize,
						bool shiftKeyHeld,
						Func<Annotation, bool> canEditAnnotations)
					{
						return
							new ToolStateContext(
								allAnnotations,
								selectedUids.ToArray (),
								disambiguateUids.ToArray (),
								screenContext,
								surfaceContext,
								calibrationContext,
								currentUserUid,
								palette,
								beforeCreate,
								bodyHitTolerance,
								handleHitTolerance,
								handleSize,
								shiftKeyHeld,
								canEditAnnotations);
					}
				}

				/// <summary>
				/// Stores each argument as given, with no validation and no copying. The uid arrays
				/// stay shared with the caller, so changing their elements later also changes this
				/// context's SelectedUids or DisambiguateUids.
				/// </summary>
				public ToolStateContext (AnnotationSet allAnnotations,
				 string[] selectedUids,
				 string[] disambiguateUids,
				 ScreenContext screenContext,
				 SurfaceContext surfaceContext,
				 CalibrationContext calibrationContext,
				 string currentUserUid,
				 Palette palette,
				 Action<Annotation> beforeCreate,
				 float bodyHitTolerance, 
				 float handleHitTolerance,
				 float handleSize,
				 bool shiftKeyHeld,
				 Func<Annotation, bool> canEditAnnotations)
				{
					AllAnnotations = allAnnotations;
					SelectedUids = selectedUids;
					DisambiguateUids = disambiguateUids;
					ScreenContext = screenContext;
					SurfaceContext = surfaceContext; 
					CalibrationContext = calibrationContext;
					CurrentUserUid = currentUserUid; 
					Palette = palette;
					BeforeCreate = beforeCreate;
					BodyHitTolerance = bodyHitTolerance;
					HandleHitTolerance = handleHitTolerance;
					HandleSize = handleSize;
					ShiftKeyHeld = shiftKeyHeld;
					CanEditAnnotations = canEditAnnotations;
				}

				/// <summary>
				/// Passes the current palette to func and uses the result as the new palette. If
				/// func returns null, Copy falls back to the current palette, so this method cannot
				/// clear it.
				/// </summary>
				public ToolStateContext ApplyToPalette(Func<Palette, Palette> func) =>
					this.Copy (AllAnnotations, SelectedUids, DisambiguateUids, ScreenContext, SurfaceContext, CalibrationContext, CurrentUserUid, func (Palette), BeforeCreate, BodyHitTolerance, HandleHitTolerance, HandleSize, ShiftKeyHeld, CanEditAnnotations);

				public AnnotationSet AllAnnotations { get; }
				public string[] SelectedUids { get; }
				public string[] DisambiguateUids { get; }
				public CalibrationContext CalibrationContext { get; }
				public SurfaceContext SurfaceContext { get; }
				public string CurrentUserUid { get; }
				public Palette Palette { get; }
				public Action<Annotation> BeforeCreate { get; }
				public Func<Annotation, bool> CanEditAnnotations { get; }
				public ScreenContext ScreenContext { get; }
				public float BodyHitTolerance { get; }
				public float HandleHitTolerance { get; }
				public float HandleSize { get; }
				public bool ShiftKeyHeld { get; }
				/// <summary>
				/// Recomputed on every read from 12 dp and the current ScreenContext. For example,
				/// if the conversion gives 24 px, TapRadiusSq is 576.
				/// </summary>
				public float TapRadius => 12f.ConvertDpToPx (ScreenContext);
				public float TapRadiusSq => (float) Math.Pow (TapRadius, 2);

				/// <summary>
				/// A null reference argument keeps this instance's value, so callers pass null for
				/// fields they want unchanged. The two tolerances, the handle size and the shift
				/// flag are value types with no fallback, so they must always be passed explicitly.
				/// </summary>
				public ToolStateContext Copy(AnnotationSet allAnnotations,
					string[] selectedUids,
					string[] disambiguateUids,
					ScreenContext screenContext,
					SurfaceContext surfaceContext,
					CalibrationContext calibrationContext,
					string currentUserUid,
					Palette palette,
					Action<Annotation> beforeCreate,
					float bodyHitTolerance,
					float handleHitTolerance,
					float handleSize,
					bool shiftKeyHeld,
					Func<Annotation, bool> canEditAnnotations)
				{
					return
						new ToolStateContext(
							allAnnotations ?? this.AllAnnotations,
							selectedUids ?? this.SelectedUids,
							disambiguateUids ?? this.DisambiguateUids,
							screenContext ?? this.ScreenContext,
							surfaceContext ?? this.SurfaceContext,
							calibrationContext ?? this.CalibrationContext,
							currentUserUid ?? this.CurrentUserUid,
							palette ?? this.Palette,
							beforeCreate ?? this.BeforeCreate,
							bodyHitTolerance,
							handleHitTolerance,
							handleSize,
							shiftKeyHeld,
							canEditAnnotations ?? this.CanEditAnnotations);
				}

				/// <summary>
				/// Each reference field is compared with its own Equals. A null field on this side
				/// makes the result false even when the other side is also null. The uid arrays use
				/// array Equals, which is reference equality, so arrays with equal contents do not
				/// match unless they are the same array. HandleHitTolerance, HandleSize,
				/// ShiftKeyHeld and CanEditAnnotations are not compared.
				/// </summary>
				public override bool Equals(object obj)
				{
					var isValidContext = obj is ToolStateContext;

					if (!(isValidContext)) return false;

					var toolState = (ToolStateContext)obj;
					return this.AllAnnotations?.Equals(toolState.AllAnnotations) == true
						&& this.SelectedUids?.Equals(toolState.SelectedUids) == true
						&& this.DisambiguateUids?.Equals(toolState.DisambiguateUids) == true
						&& this.ScreenContext?.Equals(toolState.ScreenContext) == true
						&& this.SurfaceContext?.Equals(toolState.SurfaceContext) == true
						&& this.CalibrationContext?.Equals(toolState.CalibrationContext) == true
						&& this.CurrentUserUid?.Equals(toolState.CurrentUserUid) == true
						&& this.Palette?.Equals(toolState.Palette) == true
						&& this.BeforeCreate?.Equals(toolState.BeforeCreate) == true
						&& this.BodyHitTolerance.Equals(toolState.BodyHitTolerance);

				}

				/// <summary>
				/// Starts at 23 and, for each field, multiplies by 37 and adds that field's hash,
				/// with a null field adding 0. It mixes the fields Equals checks except
				/// CalibrationContext, so contexts that are equal still hash alike.
				/// </summary>
				public override int GetHashCode()
				{
					var hashcode = 23;
					hashcode = (hashcode * 37) + (AllAnnotations?.GetHashCode() ?? 0);
					hashcode = (hashcode * 37) + (SelectedUids?.GetHashCode() ?? 0);
					hashcode = (hashcode * 37) + (DisambiguateUids?.GetHashCode() ?? 0);
					hashcode = (hashcode * 37) + (ScreenContext?.GetHashCode() ?? 0);
					hashcode = (hashcode * 37) + (SurfaceContext?.GetHashCode () ?? 0);
					hashcode = (hashcode * 37) + (Palette?.GetHashCode () ?? 0);
					hashcode = (hashcode * 37) + (CurrentUserUid?.GetHashCode () ?? 0);
					hashcode = (hashcode * 37) + (BeforeCreate?.GetHashCode () ?? 0);
					hashcode = (hashcode * 37) + (int)(BodyHitTolerance.GetHashCode ());
					return hashcode;
				}

				/// <summary>
				/// The uid arrays print through the default array ToString, which shows the type
				/// name and not the uids. Only the fields listed here appear.
				/// </summary>
				public override string ToString() => 
				$"All Annotations: {AllAnnotations}, " +
				$"SelectedUids: { SelectedUids }, " +
				$"DisambiguateUids: { DisambiguateUids }, " +
				$"ScreenContext: { ScreenContext }, " +
				$"SurfaceContext: { SurfaceContext }, " +
				$"CalibrationContext: { CalibrationContext }, " +
				$"CurrentUserUid: { CurrentUserUid }, " +
				$"Palette: { Palette }, " +
				$"BeforeCreate: { BeforeCreate }, " +
				$"BodyHitTolerance: { BodyHitTolerance }";
			}

			/// <summary>
			/// Values are implicit and follow declaration order, so Seperator is 0 and Arrow is 1.
			/// Inserting a member shifts the numeric value of every member after it.
			/// </summary>
			public enum Tools
			{
				Seperator,
				Arrow,
				BasicShapesMenu,
				BoxArrowText,
				Calibration,
				Client,
				Cloud,
				Ellipse,
				FreeformMeasurement,
				FreeformMenu,
				FreeformSelection,
				Highlighter,
				IssueMenu,
				IssueStamp,
				Line,
				LineMeasurement,
				MeasurementMenu,
				Pen,
				PhotoStamp,
				Polyline,
				ProgressTrackingToolsInOrder,
				PtEllipse,
				PtHighlighter,
				PtLine,
				PtPolygon,
				PtPolyline,
				PtRectangle,
				PtShapesMenu,
				RectAreaMeasurement,
				Rectangle,
				RectangularSelection,
				Selection,
				SelectionMenu,
				Text,
				ToolsInOrder,
				X
			}

			/// <summary>
			/// Holds stroke and fill colors with separate alpha values. The class is immutable, and
			/// changes go through Copy.
			/// </summary>
			public sealed class ToolbarColors
			{
				public ToolbarColors(AnnotationColor strokeColor, float strokeAlpha, AnnotationColor fillColor, float fillAlpha)
				{
					this.StrokeColor = strokeColor;
					this.StrokeAlpha = strokeAlpha;
					this.FillColor = fillColor;
					this.FillAlpha = fillAlpha;
				}

				public AnnotationColor StrokeColor { get; }
				public float StrokeAlpha { get; }
				public AnnotationColor FillColor { get; }
				public float FillAlpha { get; }

				/// <summary>
				/// These return the four values in the same order as the constructor parameters.
				/// </summary>
				public AnnotationColor Component1() => this.StrokeColor;
				public float Component2() => this.StrokeAlpha;
				public AnnotationColor Component3() => this.FillColor;
				public float Component4() => this.FillAlpha;

				/// <summary>
				/// Has no fallback to current values, so every argument must be supplied. It
				/// behaves exactly like calling the constructor.
				/// </summary>
				public ToolbarColors Copy(AnnotationColor strokeColor, float strokeAlpha, AnnotationColor fillColor, float fillAlpha)
				{
					return new ToolbarColors(strokeColor, strokeAlpha, fillColor, fillAlpha);
				}

				/// <summary>
				/// Compares only the two colors with ==. Two instances that differ only in
				/// StrokeAlpha or FillAlpha are therefore equal.
				/// </summary>
				public override bool Equals(object other)
				{
					if (other == null) return false;
					if (!(other is ToolbarColors)) return false;

					ToolbarColors toolbarColorscolor = (ToolbarColors)other;
					return
						(this.StrokeColor == toolbarColorscolor.StrokeColor && this.FillColor == toolbarColorscolor.FillColor);
				}

				/// <summary>
				/// Mixes the same two colors that Equals compares, using the same 23 and 37 scheme.
				/// The unchecked block lets overflow wrap instead of throwing.
				/// </summary>
				public override int GetHashCode()
				{
					unchecked
					{
						var hashcode = 23;
						hashcode = (hashcode * 37) + StrokeColor.GetHashCode();
						hashcode = (hashcode * 37) + FillColor.GetHashCode();
						return hashcode;
					}
				}

				/// <summary>
				/// Includes both alphas, so two equal instances can still print differently.
				/// </summary>
				public override string ToString()
				{
					return "StrokeColor: " + this.StrokeColor + ", " +
						   "StrokeAlpha: " + this.StrokeAlpha + ", " +
						   "FillColor: " + this.FillColor + ", " +
						   "FillAlpha: " + this.FillAlpha;
				}
			}
		}
	}
}
