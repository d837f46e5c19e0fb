namespace View.ProgramVersion
{
    /// <summary>The converter of device DB version DBV1.41c: the one of DBV1.41b, unchanged.</summary>
    public class PPSU4ParamConverter_01P41c : PPSU4ParamConverter_01P41b
    {
        public PPSU4ParamConverter_01P41c(string ppsDbFile)
            : base(ppsDbFile)
        {
        }
    }
}
