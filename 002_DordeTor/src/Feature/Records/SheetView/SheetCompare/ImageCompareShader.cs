/*
 * A WPF shader effect that feeds two brushes and a point offset into a compiled pixel shader to
 * compare a base image with an overlay. Each dependency property is tied to a fixed GPU register,
 * so setting the CLR wrapper pushes the new value straight to the shader. Subclasses reuse these
 * registers and only swap the shader file.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace DordeTor.Feature.Records.SheetView.SheetCompare
{
    public class ImageCompareShader : ShaderEffect
    {
        /// <summary>
        /// The brush bound here is sampled by the shader as sampler register 0.
        /// </summary>
        public static readonly DependencyProperty BaseImageProperty = RegisterPixelShaderSamplerProperty("BaseImage", typeof(ImageCompareShader), 0);

        /// <summary>
        /// The overlay brush is sampled as sampler register 1.
        /// </summary>
        public static readonly DependencyProperty OverlayImageProperty = RegisterPixelShaderSamplerProperty("OverlayImage", typeof(ImageCompareShader), 1);

        /// <summary>
        /// Shader constant register 0 holds the offset, with a default of (0,0). The callback
        /// re-sends the value on every change.
        /// </summary>
        public static readonly DependencyProperty OverlayOffsetProperty = DependencyProperty.Register("OverlayOffset", typeof(Point), typeof(ImageCompareShader), new PropertyMetadata(new Point(0, 0), PixelShaderConstantCallback(0)));

        public ImageCompareShader()
        {
            PixelShader = new PixelShader();
            PixelShader.UriSource = new Uri("pack://application:,,,/DordeTor;component/Feature/Records/SheetView/SheetCompare/ImageCompare.ps");
            // These calls push the current default values so the shader has valid inputs before
            // any setter runs.
            UpdateShaderValue(BaseImageProperty);
            UpdateShaderValue(OverlayImageProperty);
            UpdateShaderValue(OverlayOffsetProperty);
        }

        public Brush BaseImage
        {
            get
            {
                return (Brush)GetValue(BaseImageProperty);
            }

            set
            {
                SetValue(BaseImageProperty, value);
            }
        }

        public Brush OverlayImage
        {
            get
            {
                return (Brush)GetValue(OverlayImageProperty);
            }

            set
            {
                SetValue(OverlayImageProperty, value);
            }
        }

        public Point OverlayOffset
        {
            get
            {
                return (Point)GetValue(OverlayOffsetProperty);
            }

            set
            {
                SetValue(OverlayOffsetProperty, value);
            }
        }
    }
}
