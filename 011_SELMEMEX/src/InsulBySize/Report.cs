/*
 * Plain data holder that pairs the seven text fields of one insulation rule, named as in
 * InsulDataModel, with counts of pipes and fittings processed and failed and a free-text status;
 * it has no behaviour of its own.
 */
namespace SELMEMEX.InsulBySize
{
    public class Report
    {

        public string SysTypeName { get; set; }
        public string FirstOperator { get; set; }
        public string FirstDiameter { get; set; }
        public string SecondOperator { get; set; }
        public string SecondDiameter { get; set; }
        public string InsulationType { get; set; }
        public string InsulationThicknes { get; set; }

        //Report status
         public int PipeNum {  get; set; }   
         public int PipeNumFail { get; set; }
         public int FittingNum { get; set; }
         public int FittingNumFail { get; set; }

        public string Status { get; set; }
    }
}
