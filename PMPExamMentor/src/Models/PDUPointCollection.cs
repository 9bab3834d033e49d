/*
 * Builds list rows from stored PDU records: FillList reads every PDUPoint from the database and
 * wraps each one in an EntityItem that carries its percentage, header, title and completion text.
 */
using PMP_Exam_Mentor.Custom;
using System.Collections.Generic;

namespace PMP_Exam_Mentor.Models
{
    public class PDUPointCollection : EntityCollection
	{
		public PDUPointCollection()
		{
		}

		public PDUPointCollection(string title) : base(title)
		{
		}

		public PDUPointCollection(List<EntityItem> listItems) : base(listItems)
		{
		}

		protected override void FillList()
		{
			List<PDUPoint> pduViewRecords = Database.Instance.GetAllPDUPoints();

			foreach (var item in pduViewRecords)
				Add(new EntityItem("PDUPoint", false, item.Percent, 0, 0, item.EntityHeader, "", "", item.EntityTitle, item.Completed));
		}
	}
}
