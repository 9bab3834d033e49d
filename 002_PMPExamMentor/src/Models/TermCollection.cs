using System.Collections.Generic;

namespace PMP_Exam_Mentor.Models
{
    public partial class TermCollection : EntityCollection
    {
        /// <summary>
        /// Each constructor only forwards its arguments to the matching EntityCollection
        /// constructor, adding nothing.
        /// </summary>
        public TermCollection()
            : base()
        {
        }

        public TermCollection(string title)
            : base(title)
        {
        }

        public TermCollection(List<EntityItem> listItems)
            : base(listItems)
        {
        }
    }
}
