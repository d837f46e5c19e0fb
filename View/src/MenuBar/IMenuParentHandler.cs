namespace View.MenuBar
{
    /// <summary>
    /// What a Menubar asks when one of its buttons is clicked: whether the open page may be left,
    /// and to start the clicked entry.
    /// </summary>
    public interface IMenuParentHandler
    {
        bool StartFunc(FuncMenuItem fItem);
        bool EnableExist(FuncMenuItem fItem);
    }
}
