using System.Collections.Generic;
using System.Linq;

namespace PMP_Exam_Mentor.Models
{
	partial class SlideCollection : List<SlideItem>
	{
		public SlideCollection(string entityType, string processID)
		{
			// FillList is declared in another part of this partial class.
			FillList(entityType, processID);
		}

		/// <summary>
		/// Keeps the slides of one course: its overview slides for an Overview, the others for a
		/// Tutorial.
		/// </summary>
		void FillList(string entityType, string processID)
		{
			AddRange(AllSlides().Where(slide => slide.ProcessID == processID && (slide.IsOverview == "Yes") == (entityType == "Overview")));
		}

		public List<SlideItem> Sorted()
		{
            // Returns a new sorted list; this collection's own order is left unchanged. Equal keys
            // keep load order.
            return this.OrderBy(slide => slide.ProcessID).ThenBy(slide => slide.SlideNumber).ToList();
		}
	}
}
