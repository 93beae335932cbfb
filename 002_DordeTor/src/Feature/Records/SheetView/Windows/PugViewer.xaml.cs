/*
 * A window that opens a pug file, shows it as a tiled multi-scale image and can extract its
 * entries to disk. The constructor picks the file if no path is given, loads a tile data source
 * and passes it to the image control. The extract button writes the pug's indexed entries beside
 * the file, and closing the window disposes the image and the data source.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DordeTor.Foundation;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Library.Feature.Records.SheetView.Raster;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.SheetView.Windows
{
    public partial class PugViewer
        : DordeTorWindow
    {
        private TileDataSource data;
        private MultiScaleImage image;
        private string pugFile;

        public PugViewer(IApplication application, string filePath = null)
            : base(application)
        {
            InitializeComponent();

            // With no path passed, the user picks a single pug file, and FirstOrDefault yields
            // null if nothing is chosen.
            this.pugFile = filePath ?? FilePickerUtils.PickFiles(AcceptedFileTypes.Pug, false, null)
                .FirstOrDefault();
            this.data = TileDataSource.Load("pugViewer_" + pugFile, pugFile);

            this.image = new MultiScaleImage(application.Events, null);
            RegisterName("image", this.image);

            this.imagePlaceholder.Content = this.image;

            // The source gets the image's full pixel size and an empty list of sheet visuals, so
            // nothing is drawn over the tiles.
            this.image.Source = new MultiScaleImageSpatialItemsSource(
                data.ImageSize.Width, 
                data.ImageSize.Height, 
                data,
                new List<ISheetVisual>());
        }

        private void Unpug_Click(object sender, RoutedEventArgs e)
        {
            var button = (System.Windows.Controls.Button)sender;
            // The button is disabled while extraction runs and enabled again after the last entry
            // has been written.
            button.IsEnabled = false;

            using (var pug = PugReader.Open(this.pugFile))
            {
                var file = new FileInfo(this.pugFile);
                // The output goes to a subfolder named pug_ plus the file name without its
                // extension, so plan.pug extracts into pug_plan beside it.
                var outputDir = file.Directory.CreateSubdirectory(
                    "pug_" + Path.GetFileNameWithoutExtension(file.Name));
                var outputRoot = Path.GetFullPath(outputDir.FullName);
                // The trailing separator makes the prefix test below match only paths inside this
                // folder, not a sibling folder such as pug_plan2.
                if (!outputRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    outputRoot += Path.DirectorySeparatorChar;
                }
                foreach (var pugFileEntry in pug.Index)
                {
                    var outputPath = Path.GetFullPath(Path.Combine(outputDir.FullName, pugFileEntry.Name));
                    // An entry whose combined path resolves outside the output folder is skipped.
                    if (!outputPath.StartsWith(outputRoot, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    using (var outputFile = new FileStream(outputPath, 
                        FileMode.Create))
                    {
                        using (var inputStream = pug.GetFile(pugFileEntry))
                        {
                            inputStream.CopyTo(outputFile);
                        }
                    }
                }

                button.IsEnabled = true;
                MessageBox.Show("Pug has been extracted into " + outputDir.FullName);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            this.image.Dispose();
            this.data.Dispose();
        }
    }
}
