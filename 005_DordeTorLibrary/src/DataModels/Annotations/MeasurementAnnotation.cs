/*
 * Keeps a measurement annotation's DerivedSize in step with the active ruler calibration of its
 * sheet. Changes to the annotation's Sheet, to the sheet's ActiveCalibration, and to the
 * calibration's Size or RawFrame all lead to CalculateDerivedSize. That method moves the
 * calibration handler when the calibration object changes, then recomputes the size through a
 * replaceable delegate. Listening to the sheet starts only after SetupRuler runs, and from then on
 * each Sheet change moves that subscription to the new sheet.
 */
using System;
using System.ComponentModel;
using DordeTor.Library.Primitives;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels.Annotations
{
    using Resources = DordeTor.Localization.Resources;
    public class MeasurementAnnotation : Annotation
    {
        /// <summary>
        /// The calibration currently subscribed to, compared with the sheet's ActiveCalibration so
        /// the handler moves only when the calibration object itself changes.
        /// </summary>
        protected RulerCalibration calibration;

        public virtual IMeasurement DerivedSize { get; set; }

        /// <summary>
        /// Set once by SetupRuler; until then a Sheet change recomputes the size but does not
        /// subscribe to the sheet.
        /// </summary>
        private bool rulerHasBeenSetup;

        /// <summary>
        /// Removes the handler from the exact sheet it was added to, which the closure captures, so
        /// a later Sheet change cannot leave a handler on the old sheet.
        /// </summary>
        private Action unsubscribeSheet;

        private void SubscribeToSheet()
        {
            // Detach from the previous sheet first so the handler is not attached twice.
            unsubscribeSheet?.Invoke();
            unsubscribeSheet = null;
            var sheet = Sheet;
            if (sheet != null)
            {
                sheet.PropertyChanged += Sheet_PropertyChanged;
                unsubscribeSheet = () => sheet.PropertyChanged -= Sheet_PropertyChanged;
            }
        }

        public bool IsMeasurement => (AnnotationType == AnnotationType.Ruler || AnnotationType == AnnotationType.RulerAreaPen || AnnotationType == AnnotationType.RulerAreaRectangle || AnnotationType == AnnotationType.RulerLengthPen);

        public override string AnnotationTypeName
        {
            get
            {
                switch (AnnotationType)
                {
                    case AnnotationType.RulerAreaPen:
                        return Resources.MarkupTypeRulerAreaFreeform;
                    case AnnotationType.RulerAreaRectangle:
                        return Resources.MarkupTypeRulerAreaRectangle;
                    case AnnotationType.RulerLengthPen:
                    // Length rulers fall through to the generic ruler name.
                    default:
                        return Resources.MarkupTypeRuler;
                }
            }
        }

        public MeasurementAnnotation(Project project) : base(project)
        {
            this.PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// The default computes a length; it is protected so derived types can supply another
        /// measurement.
        /// </summary>
        protected Func<RulerCalibration, MeasurementAnnotation, IMeasurement> calculateDerivedSize = (RulerCalibration c, MeasurementAnnotation a) => RulerCalibration.CalculateLength(c, a);

        protected virtual void CalculateDerivedSize()
        {
            // With no sheet, both the calibration subscription and the previous DerivedSize are
            // left unchanged.
            if (this.Sheet != null)
            {
                if (calibration != this.Sheet.ActiveCalibration)
                {
                    if (calibration != null)
                    {
                        calibration.PropertyChanged -= Calibration_PropertyChanged;
                    }

                    calibration = this.Sheet.ActiveCalibration;

                    if (calibration != null)
                    {
                        calibration.PropertyChanged += Calibration_PropertyChanged;
                    }
                }

                // DerivedSize is null when there is no calibration or the calibration has no Size.
                DerivedSize = calibration?.Size == null ? null : calculateDerivedSize.Invoke(calibration, this);
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == nameof(this.Sheet))
            {
                if (rulerHasBeenSetup)
                {
                    SubscribeToSheet();
                }
                CalculateDerivedSize();
            }
        }

        private void Sheet_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName==nameof(this.Sheet.ActiveCalibration))
            {
                CalculateDerivedSize();
            }
        }

        private void Calibration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(this.calibration.Size)||e.PropertyName==nameof(this.calibration.RawFrame))
            {
                CalculateDerivedSize();
            }
        }

        public virtual void SetupRuler()
        {
            // This guard stops repeated calls from adding a second sheet handler.
            if (rulerHasBeenSetup)
            {
                return;
            }

            rulerHasBeenSetup = true;
            var sheet = Sheet;
            sheet.PropertyChanged += Sheet_PropertyChanged;
            unsubscribeSheet = () => sheet.PropertyChanged -= Sheet_PropertyChanged;
            CalculateDerivedSize();
        }
    }
}
