/*
 * Holds the values that describe one playback entry as five plain get/set properties, all filled
 * by a single constructor. There is no validation and no state shared with other types.
 */
namespace ALTATO.Utility
{
    public class VideoPlayBackItem
    {
        string pvid = string.Empty;
        string previewid = string.Empty;
        string oid = string.Empty;
        bool status = false;
        bool isCutVideo = false;

        /// <summary>
        /// Every argument is stored as given, so passing null replaces the empty-string default.
        /// The preview id is written straight to its field, which has the same effect as the
        /// Previewid setter.
        /// </summary>
        public VideoPlayBackItem(string sPvID, string sOid, bool sStatus, string spreviewid, bool sCutVideo)
        {
            PvID = sPvID;
            previewid = spreviewid;
            Oid = sOid;
            Status = sStatus;
            IsCutVideo = sCutVideo;
        }

        /// <summary>
        /// Text conversion yields only PvID, so two items with the same PvID print alike even if
        /// their other values differ.
        /// </summary>
        public override string ToString()
        {
            return PvID;
        }

        public string PvID
        {
            get { return pvid; }
            set { pvid = value; }
        }

        public string Previewid
        {
            get { return previewid; }
            set { previewid = value; }
        }

        public string Oid
        {
            get { return oid; }
            set { oid = value; }
        }

        public bool Status
        {
            get { return status; }
            set { status = value; }
        }

        public bool IsCutVideo
        {
            get { return isCutVideo; }
            set { isCutVideo = value; }
        }
    }
}
