/*
 * Looks up the overlay entry by its fixed name, decodes its bytes as UTF-8 JSON into
 * PugOverlayInformation, and returns null when no entry has that name.
 */
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Library.Feature.Records.SheetView.Raster
{
    public static class PugReaderExtensions
    {
        public static PugOverlayInformation? GetOverlayInformation(this PugReader pugReader)
        {
            // SingleOrDefault throws if more than one entry shares the name.
            var fileEntry = pugReader.Index.SingleOrDefault(x => x.Name == PugOverlayInformation.PugEntryName);
            if (fileEntry is not null)
            {
                var file = pugReader.GetFile(fileEntry);
                var json = Encoding.UTF8.GetString(file.ToArray());
                return JsonConvert.DeserializeObject<PugOverlayInformation>(json);
            }

            return null;
        }
    }
}
