/*
 * Compare shader that loads the blue-gray pixel shader file. The base constructor runs first and
 * assigns its own shader, and this constructor then replaces it.
 */
using System;
using System.Windows;
using System.Windows.Media.Effects;

namespace DordeTor.Feature.Records.SheetView.SheetCompare
{
    public class ImageCompareBlueGrayShader : ImageCompareShader
    {
        public ImageCompareBlueGrayShader()
        {
            PixelShader = new PixelShader();
            PixelShader.UriSource = new Uri("pack://application:,,,/DordeTor;component/Feature/Records/SheetView/SheetCompare/ImageCompareBlueGray.ps");
        }
    }
}
