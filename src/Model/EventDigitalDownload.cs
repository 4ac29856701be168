/*
 * Holds one downloadable file tied to an event, maps it to a DNN file record, and saves, deletes
 * and lists download rows through SqlDataProvider.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetNuke.ComponentModel;
using DotNetNuke.Services.FileSystem;
using EventPlannerModule.BLL;

namespace EventPlannerModule.Model
{
    public class EventDigitalDownload
    {
        public EventDigitalDownload()
        {
        }
        public int DownloadId { get; set; }
        public int EventId { get; set; }
        public string FileName { get; set; }

        public IFileInfo GetDnnFile(int portalId)
        {
            // Names shorter than seven characters return null; otherwise the text from index 7
            // onward must parse as an int file id.
            if (FileName.Length < 7) return null;
            return ComponentBase<IFileManager, FileManager>.Instance.GetFile(int.Parse(FileName.Substring(7)));
        }

        public int Save()
        {
            var result = SqlDataProvider.InsertUpdateDigitalDownload(this);
            // The provider's result becomes the id only for a new record, meaning one whose id is
            // below 1.
            if( DownloadId < 1) DownloadId = result;
            return DownloadId;
        }

        public void Delete()
        {
            SqlDataProvider.DeleteDigitalDownload(DownloadId);
        }

        public static IList<EventDigitalDownload> GetAllEventDigitalDownloads(int eventId)
        {
            return SqlDataProvider.GetAllEventDigitalDownloads(eventId);
        }

        public static EventDigitalDownload GetDigitalDownload(int eventId, int digitalDOwnloadId)
        {
            var availableDigitalDownloads = GetAllEventDigitalDownloads(eventId);

            // Filters all of the event's downloads in memory, giving null when none matches and
            // throwing if the id appears twice.
            return availableDigitalDownloads.Where(x => x.DownloadId == digitalDOwnloadId).SingleOrDefault();
        }
    }
}
