/*
 * Holds one display entry used by every collection type: identity and grouping fields, display
 * text, and course and PDU credit fields. The shorter constructor serves fixed lists such as
 * drills and exams and sets the paid flag and a detail count. The longer one adds header and
 * subtitle images, a short title, course details and three PDU amounts. String properties start as
 * empty strings, so an item from the parameterless constructor has no null text until one is
 * assigned.
 */
namespace PMP_Exam_Mentor.Models
{
    public class EntityItem
    {
        public EntityItem()
        {
        }

        /// <summary>
        /// entityDetailCount is optional, and the drill and exam lists pass 0 explicitly.
        /// </summary>
        public EntityItem
        (
            string entityType,
            bool inPaidVersion,
            string entityAbbreviation,
            int entityNumber,
            int entityNumberGroup,
            string entityGroupHeader,
            string entitySubtitle,
            string entityImage,
            string entityTitle,
            string entityDescription,
            long entityDetailCount = 0
        )
        {
            this.EntityType = entityType;
            this.InPaidVersion = inPaidVersion;
            this.EntityAbbreviation = entityAbbreviation;
            this.EntityNumber = entityNumber;
            this.EntityNumberGroup = entityNumberGroup;
            this.EntityGroupHeader = entityGroupHeader;
            this.EntitySubtitle = entitySubtitle;
            this.EntityImage = entityImage;
            this.EntityTitle = entityTitle;
            this.EntityDescription = entityDescription;
            this.EntityDetailCount = entityDetailCount;
        }

        /// <summary>
        /// The paid flag and detail count are not parameters here, so they keep their defaults of
        /// false and 0.
        /// </summary>
        public EntityItem
        (
            string entityType,
            string entityAbbreviation,
            int entityNumber,
            int entityNumberGroup,
            string entityGroupHeader,
            string entityGroupHeaderImage,
            string entitySubtitle,
            string entitySubtitleImage,
            string entityImage,
            string entityTitle,
            string entityDescription,
            string entityShortTitle,
            string entityCourseProvider,
            string entityCourseName,
            string entityCourseDescription,
            string entityCourseURL,
            double entityPowerSkillsPDU,
            double entityWaysofWorkingPDU,
            double entityBusinessAcumenPDU
        )
        {
            this.EntityType = entityType;
            this.EntityAbbreviation = entityAbbreviation;
            this.EntityNumber = entityNumber;
            this.EntityNumberGroup = entityNumberGroup;
            this.EntityGroupHeader = entityGroupHeader;
            this.EntityGroupHeaderImage = entityGroupHeaderImage;
            this.EntitySubtitle = entitySubtitle;
            this.EntitySubtitleImage = entitySubtitleImage;
            this.EntityImage = entityImage;
            this.EntityTitle = entityTitle;
            this.EntityDescription = entityDescription;
            this.EntityShortTitle = entityShortTitle;
            this.EntityCourseProvider = entityCourseProvider;
            this.EntityCourseName = entityCourseName;
            this.EntityCourseDescription = entityCourseDescription;
            this.EntityCourseURL = entityCourseURL;
            this.EntityPowerSkillsPDU = entityPowerSkillsPDU;
            this.EntityWaysofWorkingPDU = entityWaysofWorkingPDU;
            this.EntityBusinessAcumenPDU = entityBusinessAcumenPDU;
        }
        
        public bool InPaidVersion { get; set; }
        public string EntityType { get; set; } = string.Empty;
        public string EntityAbbreviation { get; set; } = string.Empty;
        public int EntityNumber { get; set; }
        public int EntityNumberGroup { get; set; }
        /// <summary>
        /// This is the grouping key for ListByEntityGroupHeader and is matched exactly, so two
        /// spellings of a header give two groups.
        /// </summary>
        public string EntityGroupHeader { get; set; } = string.Empty;
        public string EntityGroupHeaderImage { get; set; } = string.Empty;
        /// <summary>
        /// This is the grouping key for ListByEntitySubtitle.
        /// </summary>
        public string EntitySubtitle { get; set; } = string.Empty;
        public string EntitySubtitleImage { get; set; } = string.Empty;
        /// <summary>
        /// In drill items this holds the LevelData JSON written by UpdateUnlockedLevels, not an
        /// image reference.
        /// </summary>
        public string EntityImage { get; set; } = string.Empty;
        /// <summary>
        /// The title is matched against saved level data and question lookups for drills, and it
        /// feeds the first-letter grouping.
        /// </summary>
        public string EntityTitle { get; set; } = string.Empty;
        public string EntityDescription { get; set; } = string.Empty;
        public string EntityShortTitle { get; set; } = string.Empty;
        public string EntityCourseProvider { get; set; } = string.Empty;
        public string EntityCourseName { get; set; } = string.Empty;
        public string EntityCourseDescription { get; set; } = string.Empty;
        public string EntityCourseURL { get; set; } = string.Empty;
        public long EntityDetailCount { get; set; }
        public double EntityPowerSkillsPDU { get; set; }
        public double EntityWaysofWorkingPDU { get; set; }
        public double EntityBusinessAcumenPDU { get; set; }
        /// <summary>
        /// Computed on each read from the first character of EntityTitle, so "Planning" gives "P".
        /// The default empty title throws IndexOutOfRangeException, and a null title throws
        /// NullReferenceException.
        /// </summary>
        public string EntityTitleFirstLetter
        {
            get
            {
                return this.EntityTitle[0].ToString();
            }
        }
    }
}
