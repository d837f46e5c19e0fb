namespace View.AddrBaseControl
{
    /// <summary>
    /// The kinds of row error an import reports (BaseImport.GetErrorText): a key already in the
    /// list, a value in a wrong format, an RFSS ID/Site ID pair already in the list.
    /// </summary>
    public enum EnumImportErrorMsg
    {
        already_exists = 0,
        Format_Wrong = 1,
        abnormal_combination = 2,
    }
}
