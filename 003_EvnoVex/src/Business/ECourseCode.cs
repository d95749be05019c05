namespace EvnoVex.Business
{
    /// <summary>Course codes of the exam types (Definitions type 7).</summary>
    public enum ECourseCode
    {
        OSS = 1,
        SBS = 2,
        KPSS = 3,
        DKS = 4
    }
}
