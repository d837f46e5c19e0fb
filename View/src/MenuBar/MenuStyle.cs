namespace View.MenuBar
{
    /// <summary>
    /// 菜单风格定义<br />
    /// 依据UI文档的定义，共有MenuStyle_A~MenuStyle_G<br />
    /// 定义方法：根据大风格（实心/空心）的英文码作为顶目，叠加0~N组合构成风格码
    /// </summary>
    public enum MenuStyle
    {
        /// <summary>
        /// MenuStyle_MainMenu is pinned to 0 and the rest count up by one, so inserting a member
        /// shifts every later value that may be stored or compared as an int.
        /// </summary>
        MenuStyle_MainMenu = 0,//主菜单界面
        MenuStyle_A,        //实心0
        MenuStyle_B,        //实心1
        MenuStyle_C,        //实心1
        MenuStyle_D,        //实心1
        MenuStyle_E,        //实心0
        MenuStyle_F,        //空心0
        MenuStyle_G,        //空心0
        MenuStyle_H,        //空心0
        MenuStyle_I,        //空心0
        /// <summary>
        /// The Number members follow the lettered styles, so they take values from 10 upward.
        /// </summary>
        MenuStyle_Number,
        MenuStyle_Number_D,
        MenuStyle_Number_E,
        MenuStyle_Number_G, 
    }
}
