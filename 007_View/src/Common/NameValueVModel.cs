namespace View.Common
{
    /// <summary>
    /// An item of a combo box or grid combo column: the text shown (DisplayMember "Name") and the
    /// value stored (ValueMember "Value").
    /// </summary>
    public class NameValueVModel
    {
        public string Name { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
