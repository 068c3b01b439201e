/*
 * Holds one news record as seven string properties, each a plain get and set over its own private
 * field. Nothing is parsed or validated, so dates and flags stay as text and any value, null
 * included, is accepted.
 */
namespace CydaRo.Win.Solvenix.DataService
{
    public class NewsItem
    {
        private string _SortCode;
        private string _NewsCode;
        private string _NewsTitle;
        private string _NewsSource;
        private string _NewsDate;
        private string _NewsUrl;
        private string _StopFlag;
        public string SortCode
        {
            get { return _SortCode; }
            set { _SortCode = value; }
        }

        public string NewsCode
        {
            get { return _NewsCode; }
            set { _NewsCode = value; }
        }

        public string NewsTitle
        {
            get { return _NewsTitle; }
            set { _NewsTitle = value; }
        }

        public string NewsSource
        {
            get { return _NewsSource; }
            set { _NewsSource = value; }
        }

        /// <summary>
        /// The date is kept as a string with no format check, so callers that sort or compare dates
        /// must parse it themselves.
        /// </summary>
        public string NewsDate
        {
            get { return _NewsDate; }
            set { _NewsDate = value; }
        }

        public string NewsUrl
        {
            get { return _NewsUrl; }
            set { _NewsUrl = value; }
        }

        public string StopFlag
        {
            get { return _StopFlag; }
            set { _StopFlag = value; }
        }
    }
}
