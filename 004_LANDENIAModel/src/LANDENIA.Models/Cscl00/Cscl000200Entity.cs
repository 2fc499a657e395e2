 /*
  * Holds display state for guidance text rows 1, 2, 4, 5, 7 and 8, each as a visibility flag
  * paired with its text, plus one further boolean flag. Each property reads its private backing
  * field and writes through SetProperty inherited from BindableBase. Text fields start as empty
  * strings rather than null, and every flag starts false.
  */
 namespace LANDENIA.Models.Cscl00
{
    /// <summary>
    /// A row's flag and text are independent: setting the text leaves its flag unchanged and the
    /// reverse, so a caller that wants a row shown with content sets both.
    /// </summary>
    public class Cscl000200Entity : BindableBase
    {
        /// <summary>
        /// 案内文表示/非表示　1行目
        /// </summary>
        private bool _guidance1IsVisiable;

        public bool Guidance1IsVisiable
        {
            get => _guidance1IsVisiable;
            // Passing the field by ref lets SetProperty assign the backing field itself; every
            // property below repeats this pattern.
            set => SetProperty(ref _guidance1IsVisiable, value);
        }

        /// <summary>
        /// 案内文表示　1行目
        /// </summary>
        private string _guidance1Text = "";

        /// <summary>
        /// Initialized to an empty string, so reading any row's text yields "" rather than null
        /// until it is assigned.
        /// </summary>
        public string Guidance1Text
        {
            get => _guidance1Text;
            set => SetProperty(ref _guidance1Text, value);
        }

        /// <summary>
        /// 案内文表示/非表示　2行目
        /// </summary>
        private bool _guidance2IsVisiable;

        public bool Guidance2IsVisiable
        {
            get => _guidance2IsVisiable;
            set => SetProperty(ref _guidance2IsVisiable, value);
        }

        /// <summary>
        /// 案内文表示　2行目
        /// </summary>
        private string _guidance2Text = "";

        public string Guidance2Text
        {
            get => _guidance2Text;
            set => SetProperty(ref _guidance2Text, value);
        }

        /// <summary>
        /// 案内文表示/非表示　4行目
        /// </summary>
        private bool _guidance4IsVisiable;

        /// <summary>
        /// Numbering skips from 2 to 4 here and later from 5 to 7; rows 3 and 6 have no members, so
        /// adding one means a new field and property pair in this pattern.
        /// </summary>
        public bool Guidance4IsVisiable
        {
            get => _guidance4IsVisiable;
            set => SetProperty(ref _guidance4IsVisiable, value);
        }

        /// <summary>
        /// 案内文表示　4行目
        /// </summary>
        private string _guidance4Text = "";

        public string Guidance4Text
        {
            get => _guidance4Text;
            set => SetProperty(ref _guidance4Text, value);
        }

        /// <summary>
        /// 案内文表示/非表示　5行目
        /// </summary>
        private bool _guidance5IsVisiable;

        public bool Guidance5IsVisiable
        {
            get => _guidance5IsVisiable;
            set => SetProperty(ref _guidance5IsVisiable, value);
        }

        /// <summary>
        /// 案内文表示　5行目
        /// </summary>
        private string _guidance5Text = "";

        public string Guidance5Text
        {
            get => _guidance5Text;
            set => SetProperty(ref _guidance5Text, value);
        }

        /// <summary>
        /// 案内文表示/非表示　7行目
        /// </summary>
        private bool _guidance7IsVisiable;

        public bool Guidance7IsVisiable
        {
            get => _guidance7IsVisiable;
            set => SetProperty(ref _guidance7IsVisiable, value);
        }

        /// <summary>
        /// 案内文表示　7行目
        /// </summary>
        private string _guidance7Text = "";

        public string Guidance7Text
        {
            get => _guidance7Text;
            set => SetProperty(ref _guidance7Text, value);
        }

        /// <summary>
        /// 案内文表示/非表示　8行目
        /// </summary>
        private bool _guidance8IsVisiable;

        public bool Guidance8IsVisiable
        {
            get => _guidance8IsVisiable;
            set => SetProperty(ref _guidance8IsVisiable, value);
        }

        /// <summary>
        /// 案内文表示　8行目
        /// </summary>
        private string _guidance8Text = "";

        public string Guidance8Text
        {
            get => _guidance8Text;
            set => SetProperty(ref _guidance8Text, value);
        }

        private bool _appSettingsFlag;

        /// <summary>
        /// Carries no description and is not tied to any guidance row; like the other flags it
        /// defaults to false.
        /// </summary>
        public bool AppSettingsFlag
        {
            get => _appSettingsFlag;
            set => SetProperty(ref _appSettingsFlag, value);
        }
    }
}
