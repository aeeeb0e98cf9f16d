/*
 * Holds two failure counts, one for pipes and one for fittings.
 */
using SELMEMEX;
using SELMEMEX.Core;
using Newtonsoft.Json;

public class FailReport
{
    public int PipeNumFail { get; set; }
    public int FittingNumFail { get; set; }
}
