/*
 * Holds one flat record that ties a domain, task and lesson to a single model, method or artifact
 * term, with the names, images, descriptions and ordering numbers a list needs. The constructor
 * copies its arguments into the matching properties, and every property stays writable afterwards.
 */
namespace PMP_Exam_Mentor.Models
{
    public class DomainTermItem
    {
        public bool InPaidVersion { get; set; }
        public string DomainID { get; set; }
        public int DomainNumber { get; set; }
        public int TaskNumber { get; set; }
        public string TaskName { get; set; }
        public int LessonNumber { get; set; }
        public string LessonName { get; set; }
        public string DomainImage { get; set; }
        public string DomainName { get; set; }
        public string DomainDescription { get; set; }
        public int TermOrder { get; set; }
        public int ModelMethodArtificatOrder { get; set; }
        public string ModelMethodArtificatType { get; set; }
        public string UsedIn { get; set; }
        public string ModelMethodArtificatImage { get; set; }
        public string TermName { get; set; }
        public int TermNumber { get; set; }
        public string TermDescription { get; set; }

        /// <summary>
        /// Arguments are positional, and several neighbouring ones share a type (taskName,
        /// lessonName, domainImage and domainName are all strings). Swapping two of them still
        /// compiles, so match each argument to its parameter name when calling.
        /// </summary>
        public DomainTermItem(bool inPaidVersion, string domainID, int domainNumber, int taskNumber, string  taskName, string lessonName, string domainImage, string domainName, int termOrder, int modelMethodArtificatOrder, string modelMethodArtificatType, string usedIn, string modelMethodArtificatImage, string termName, int termNumber, string termDescription)
        {
            InPaidVersion = inPaidVersion;
            DomainID = domainID;
            DomainNumber = domainNumber;
            TaskNumber = taskNumber;
            TaskName = taskName;
            LessonName = lessonName;
            DomainImage = domainImage;
            DomainName = domainName;
            TermOrder = termOrder;
            ModelMethodArtificatOrder = modelMethodArtificatOrder;
            ModelMethodArtificatType = modelMethodArtificatType;
            UsedIn = usedIn;
            ModelMethodArtificatImage = modelMethodArtificatImage;
            // Assignments follow the property names, not the parameter order, so termNumber and
            // termName can be set in either order.
            TermNumber = termNumber;
            TermName = termName;
            TermDescription = termDescription;
        }
    }
}
