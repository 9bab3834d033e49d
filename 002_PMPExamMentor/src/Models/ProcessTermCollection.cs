using System;
using System.Collections.Generic;
using System.Linq;

namespace PMP_Exam_Mentor.Models
{

    public partial class ProcessTermCollection : List<ProcessTermItem>
    {
        public string Title { get; private set; }

        public ProcessTermCollection()
        {
            // Only the parameterless instance is populated with data.
            FillList();
        }

        /// <summary>
        /// A titled instance starts empty and serves only as a group heading.
        /// </summary>
        public ProcessTermCollection(string title)
        {
            Title = title;
        }

        public List<ProcessTermItem> GetData(string entityType, int processNumber)
        {
            // Equals is case-sensitive, and a null entityType throws here.
            if (entityType.Equals("Process"))
            {
                 // Within one inputs/outputs order, a process's terms are sorted by TermOrder. For
                 // a term, the processes are sorted by ProcessNumber.
                 return ((from item in this
                          where item.ProcessNumber == processNumber
                            orderby item.InputsOutputsOrder, item.TermOrder
                          select item).ToList());
            } 
            else if (entityType.Equals("Term"))
            {
                return ((from item in this
                         where item.TermNumber == processNumber
                         orderby item.InputsOutputsOrder, item.ProcessNumber
                         select item).ToList());
            }
            return null;
        }

        public List<ProcessTermCollection> ListByEntityType(string entityType, int entityNumber)
        {
            List<ProcessTermCollection> data = new List<ProcessTermCollection>();
            // GetData returns null for any entityType other than "Process" or "Term", so
            // enumerating it would then throw.
            foreach (ProcessTermItem item in GetData(entityType, entityNumber))
            {
                ProcessTermCollection findHref = null;
                if (entityType.Equals("Process"))
                {
                    // Groups are created in order of first appearance. Because items arrive sorted
                    // by InputsOutputsOrder, the headings follow that order, and each group keeps
                    // the sorted item order.
                    findHref = data.FirstOrDefault(g => g.Title == item.InputsOutputs);
                } else if (entityType.Equals("Term"))
                {
                    findHref = data.FirstOrDefault(g => g.Title == item.UsedIn);
                }
                if (findHref == null)
                {
                    if (entityType.Equals("Process"))
                    {
                        findHref = new ProcessTermCollection(item.InputsOutputs);
                    } else if (entityType.Equals("Term"))
                    {
                        findHref = new ProcessTermCollection(item.UsedIn);
                    }
                    findHref.Add(item);
                    data.Add(findHref);
                }
                else
                {
                    findHref.Add(item);
                }
            }
            return data;
        }

    }

}
