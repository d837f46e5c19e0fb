namespace View.ProgramVersion
{
    /// <summary>The converter of device DB version DBV2.02: the one of DBV2.01, unchanged.</summary>
    public class PPSU4ParamConverter_02P02 : PPSU4ParamConverter_02P01
    {
        public PPSU4ParamConverter_02P02(string ppsDbFile)
            : base(ppsDbFile)
        {
        }
    }
}
