/*
 * Holds one row of process-and-term data: a process with its area and group, one term tied to it,
 * and ordering numbers for terms and inputs/outputs. Values come in through the single constructor
 * and stay settable afterward; the class has no behaviour of its own.
 */
using System;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Models
{
    public class ProcessTermItem
    {
        public bool InPaidVersion { get; set; }

        public String ProcessID { get; set; }
        public int ProcessNumber { get; set; }
        public int AreaNumber { get; set; }
        public String AreaName { get; set; }
        public int GroupNumber { get; set; }
        public String GroupName { get; set; }
        public String ProcessImage { get; set; }
        public String ProcessName { get; set; }
        public String ProcessDescription { get; set; }
        public int TermOrder { get; set; }
        public int InputsOutputsOrder { get; set; }
        public String InputsOutputs { get; set; }
        public String UsedIn { get; set; }
        public String InputsOutputsImage{ get; set; }
        public String TermName { get; set; }
        public int TermNumber { get; set; }
        public String TermDescription { get; set; }

        /// <summary>
        /// Takes sixteen values. GroupNumber and ProcessDescription are not among them, so they
        /// stay 0 and null until set through their properties.
        /// </summary>
        public ProcessTermItem(bool inPaidVersion, String processID, int processNumber, int areaNumber, String areaName, String groupName,
         String processImage, String processName, int termOrder, int inputsOutputsOrder, String inputsOutputs, String usedIn,
         String inputsOutputsImage, String termName, int termNumber, String termDescription)
        {
            // Each argument is stored as given, with no null or range checks.
            InPaidVersion = inPaidVersion;
            ProcessID = processID;
            ProcessNumber = processNumber;
            AreaNumber = areaNumber;
            AreaName = areaName;
            GroupName = groupName;
            ProcessImage = processImage;
            ProcessName = processName;
            TermOrder = termOrder;
            InputsOutputsOrder = inputsOutputsOrder;
            InputsOutputs = inputsOutputs;
            UsedIn = usedIn;
            InputsOutputsImage = inputsOutputsImage;
            // The parameter list puts termName before termNumber, so callers must pass them in
            // that order; the order of these assignments has no effect.
            TermNumber = termNumber;
            TermName = termName;
            TermDescription = termDescription;
        }
    }
}
