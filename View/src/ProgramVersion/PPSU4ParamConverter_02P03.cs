namespace View.ProgramVersion
{
    /// <summary>The converter of device DB version DBV2.03: the one of DBV2.02, unchanged.</summary>
    public class PPSU4ParamConverter_02P03 : PPSU4ParamConverter_02P02
    {
        public PPSU4ParamConverter_02P03(string ppsDbFile)
            : base(ppsDbFile)
        {
        }
    }
}
