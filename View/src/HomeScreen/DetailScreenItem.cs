namespace View.HomeScreen
{
    /// <summary>상세 화면 컨텐츠 아이템</summary>
    public class DetailScreenItem
    {
        /// <summary>
        /// Nothing here checks ranges, so Style, RecvMode and Item take any int value.
        /// </summary>
        public int Style { get; set; }
        public int RecvMode { get; set; }
        public int Item { get; set; }
        /// <summary>
        /// Name may stay null, since no default is assigned.
        /// </summary>
        public string Name { get; set; }
        /// <summary>아이템 인덱스</summary>
        public int ItemIndex { get; set; }
        /// <summary>컨텐츠 색상</summary>
        public string ContentColor { get; set; }
        /// <summary>폰트 크기</summary>
        public string FontSize { get; set; }
        /// <summary>배경 색상</summary>
        public string BackgroundColor { get; set; }
        /// <summary>줄 높이</summary>
        public int LineHeight { get; set; }
        /// <summary>정렬</summary>
        public string Alignment { get; set; }
    }
}
