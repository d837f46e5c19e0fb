namespace View.ProgramVersion
{
    /// <summary>The converter of device DB version DBV2.04: the one of DBV2.03, unchanged.</summary>
    public class PPSU4ParamConverter_02P04 : PPSU4ParamConverter_02P03
    {
        public PPSU4ParamConverter_02P04(string ppsDbFile)
            : base(ppsDbFile)
        {
        }
    }
}
