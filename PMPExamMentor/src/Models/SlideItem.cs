/*
 * Holds one slide's content as a flat set of text fields plus a numeric slide position, filled
 * entirely by a single positional constructor that has no validation or logic.
 */
namespace PMP_Exam_Mentor.Models
{
    /// <summary>
    /// Because this class declares only this constructor, every instance must be built by passing
    /// all 29 values in order; object initializers alone cannot create one.
    /// </summary>
    public class SlideItem
    {
        public string SlideSource { get; set; } = string.Empty;
        public string ProcessID { get; set; } = string.Empty;
        public string ProcessImage { get; set; } = string.Empty;
        /// <summary>
        /// Kept as a string rather than a bool, so any check on it has to compare text.
        /// </summary>
        public string IsOverview { get; set; } = string.Empty;
        public string AreaName { get; set; } = string.Empty;
        public string AreaImage { get; set; } = string.Empty;
        public string GroupName { get; set; } = string.Empty;
        public string GroupImage { get; set; } = string.Empty;
        public string SlideView { get; set; } = string.Empty;
        /// <summary>
        /// The only non-string field; as a double it can hold fractional positions such as 2.5.
        /// </summary>
        public double SlideNumber { get; set; }
        public string SlideTitle { get; set; } = string.Empty;
        public string SlideSubtitle { get; set; } = string.Empty;
        public string SlideImage { get; set; } = string.Empty;
        public string SlideText { get; set; } = string.Empty;
        public string SlideDescription { get; set; } = string.Empty;
        public string SlideOverview { get; set; } = string.Empty;
        /// <summary>
        /// The four columns are parallel heading, image and text triples, and nothing in this class
        /// links them or requires any of them to be filled.
        /// </summary>
        public string SlideColumn1Heading { get; set; } = string.Empty;
        public string SlideColumn1Image { get; set; } = string.Empty;
        public string SlideColumn1Text { get; set; } = string.Empty;
        public string SlideColumn2Heading { get; set; } = string.Empty;
        public string SlideColumn2Image { get; set; } = string.Empty;
        public string SlideColumn2Text { get; set; } = string.Empty;
        public string SlideColumn3Heading { get; set; } = string.Empty;
        public string SlideColumn3Image { get; set; } = string.Empty;
        public string SlideColumn3Text { get; set; } = string.Empty;
        public string SlideColumn4Heading { get; set; } = string.Empty;
        public string SlideColumn4Image { get; set; } = string.Empty;
        public string SlideColumn4Text { get; set; } = string.Empty;
        public string SlideFooter { get; set; } = string.Empty;
        /// <summary>
        /// This is the only property the constructor does not assign, so it keeps its empty-string
        /// default until set later through its setter.
        /// </summary>
        public string SlideInfo { get; set; } = string.Empty;

        /// <summary>
        /// The parameters follow the property declaration order, so swapping two adjacent string
        /// arguments still compiles and silently misplaces the data. Property initializers run
        /// before this body, so the empty-string defaults are overwritten for these 29 properties,
        /// and a null argument is stored as null because nothing checks it.
        /// </summary>
        public SlideItem(string slideSource, string processID, string processImage, string isOverview, string areaName, string areaImage, string groupName, string groupImage, string slideView, double slideNumber, string slideTitle, string slideSubtitle, string slideImage, string slideText, string slideDescription, string slideOverview, string slideColumn1Heading, string slideColumn1Image, string slideColumn1Text, string slideColumn2Heading, string slideColumn2Image, string slideColumn2Text, string slideColumn3Heading, string slideColumn3Image, string slideColumn3Text, string slideColumn4Heading, string slideColumn4Image, string slideColumn4Text, string slideFooter)
        {
            SlideSource = slideSource;
            ProcessID = processID;
            ProcessImage = processImage;
            IsOverview = isOverview;
            AreaName = areaName;
            AreaImage = areaImage;
            GroupName = groupName;
            GroupImage = groupImage;
            SlideView = slideView;
            SlideNumber = slideNumber;
            SlideTitle = slideTitle;
            SlideSubtitle = slideSubtitle;
            SlideImage = slideImage;
            SlideText = slideText;
            SlideDescription = slideDescription;
            SlideOverview = slideOverview;
            SlideColumn1Heading = slideColumn1Heading;
            SlideColumn1Image = slideColumn1Image;
            SlideColumn1Text = slideColumn1Text;
            SlideColumn2Heading = slideColumn2Heading;
            SlideColumn2Image = slideColumn2Image;
            SlideColumn2Text = slideColumn2Text;
            SlideColumn3Heading = slideColumn3Heading;
            SlideColumn3Image = slideColumn3Image;
            SlideColumn3Text = slideColumn3Text;
            SlideColumn4Heading = slideColumn4Heading;
            SlideColumn4Image = slideColumn4Image;
            SlideColumn4Text = slideColumn4Text;
            SlideFooter = slideFooter;
        }
    }
}
