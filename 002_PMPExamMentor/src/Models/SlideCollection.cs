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

		public List<SlideItem> Sorted()
		{
            // Returns a new sorted list; this collection's own order is left unchanged. Equal keys
            // keep load order.
            return this.OrderBy(order => order.ProcessID).ThenBy(order => order.SlideNumber).ToList();
		}
	}
}
