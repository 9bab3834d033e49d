/*
 * Records one entity's progress through four study steps as timestamps, where DateTime.MinValue
 * means the step is not done, and stores the record in SQLite keyed by EntityTitle. The
 * constructor copies the title, header and three PDU values from an EntityItem. Update merges
 * another record into this one. Percent and Completed turn the timestamps into display text.
 */
using System;
using PMP_Exam_Mentor.Custom;

namespace PMP_Exam_Mentor.Models
{
    public class PDUPoint
    {
		[SQLite.PrimaryKey]
		public string EntityTitle { get; set; }
		public string EntityHeader { get; set; }
		public DateTime Overview { get; set; } = DateTime.MinValue;
		public DateTime Tutorial { get; set; } = DateTime.MinValue;
		public DateTime Exercise { get; set; } = DateTime.MinValue;
		public DateTime Assessment { get; set; } = DateTime.MinValue;
		public double EntityPowerSkillsPDU { get; set; }
		public double EntityWaysofWorkingPDU { get; set; }
		public double EntityBusinessAcumenPDU { get; set; }

		public string Percent
		{
			get
			{
				int count = 0;
				// The weights add up to 60. With only Overview done, the count is 10 and the
				// result is 10*100/60 = 16.67, shown as 17%. With Overview and Tutorial done, the
				// count is 30 and the result is 50%.
				if (Overview > DateTime.MinValue) count += 10;
				if (Tutorial > DateTime.MinValue) count += 20;
				if (Exercise > DateTime.MinValue) count += 20;
				if (Assessment > DateTime.MinValue) count += 10;

				return Math.Round((count * 100d / 60d), 0) + "%";
			}
		}

		public string Completed
		{
			get
			{
				string mark = "[✓]";
				string unmark = "[   ]";
				string s = string.Empty;

				s += Overview > DateTime.MinValue ? mark : unmark;
				s += "Overview  ";
				s += Tutorial > DateTime.MinValue ? mark : unmark;
				s += "Tutorial  ";
				s += "\n";

				s += Exercise > DateTime.MinValue ? mark : unmark;
				s += "Exercise   ";
				s += Assessment > DateTime.MinValue ? mark : unmark;
				s += "Assessment";
				s += "\n";
				
				// PDU figures and their total appear only when all four steps have a timestamp;
				// otherwise the same labels are printed with empty values.
				if(Overview > DateTime.MinValue && Tutorial > DateTime.MinValue && Exercise > DateTime.MinValue && Assessment > DateTime.MinValue)
				{
					s += $"Power Skills: {EntityPowerSkillsPDU}\n";
					s += $"Ways of Working: {EntityWaysofWorkingPDU}\n";
					s += $"Business Acumen: {EntityBusinessAcumenPDU}\n";
					s += $"Total: {EntityWaysofWorkingPDU + EntityPowerSkillsPDU + EntityBusinessAcumenPDU}";
				}
				else
				{
					s += "Power Skills: \n";
					s += "Ways of Working: \n";
					s += "Business Acumen: \n";
					s += "Total: ";
				}

				return s;
			}
		}

		public PDUPoint()
		{
		}

		public PDUPoint(EntityItem entityItem, DateTime? overview= null, DateTime? tutorial = null, DateTime? exercise = null, DateTime? assessment = null)
		{
			EntityTitle = entityItem.EntityTitle;
			EntityHeader = entityItem.EntityGroupHeader;
			EntityPowerSkillsPDU = entityItem.EntityPowerSkillsPDU;
			EntityWaysofWorkingPDU = entityItem.EntityWaysofWorkingPDU;
			EntityBusinessAcumenPDU = entityItem.EntityBusinessAcumenPDU;

			// A null argument leaves that step at MinValue, which the display properties treat as
			// not done.
			Overview = overview ?? DateTime.MinValue;
			Exercise = exercise ?? DateTime.MinValue;
			Tutorial = tutorial ?? DateTime.MinValue;
			Assessment = assessment ?? DateTime.MinValue;
		}

		public void Update(PDUPoint pduPoint)
		{
			// Each step keeps the later of the two times, so a merge can record a completion but
			// never clear one, because MinValue never beats a set time. The title, header and PDU
			// values are left unchanged.
			Overview = pduPoint.Overview > Overview ? pduPoint.Overview : Overview;
			Exercise = pduPoint.Exercise > Exercise ? pduPoint.Exercise : Exercise;
			Tutorial = pduPoint.Tutorial > Tutorial ? pduPoint.Tutorial : Tutorial;
			Assessment = pduPoint.Assessment > Assessment ? pduPoint.Assessment : Assessment;
		}
	}
}
