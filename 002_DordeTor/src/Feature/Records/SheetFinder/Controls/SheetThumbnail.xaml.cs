/*
 * Thumbnail user control that exposes its SheetOnDemandImageDeployerContainer as a dependency
 * property so XAML can bind to it. The second constructor sets the container before the markup
 * loads.
 */
using DordeTor.Library.Utils;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Records.SheetFinder.Controls
{
    public partial class SheetThumbnail : UserControl
    {
        public SheetOnDemandImageDeployerContainer DeployerContainer
        {
            get => (SheetOnDemandImageDeployerContainer)GetValue(DeployerContainerProperty);
            set => SetValue(DeployerContainerProperty, value);
        }

        public SheetThumbnail()
        {
            InitializeComponent();
        }

        public SheetThumbnail(SheetOnDemandImageDeployerContainer deployerContainer)
        {
            DeployerContainer = deployerContainer;
            InitializeComponent();
        }

        /// <summary>
        /// Registered with no metadata, so the default value is null and no change callback runs.
        /// </summary>
        public static DependencyProperty DeployerContainerProperty = DependencyProperty.Register(
                                                                              "DeployerContainer", typeof(SheetOnDemandImageDeployerContainer), typeof(SheetThumbnail));
    }
}
