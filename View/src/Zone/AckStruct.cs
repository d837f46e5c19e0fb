/*
 * A plain holder for three strings named voice, text and image, all set once by its constructor.
 */
using View.Common;
using View.BaseControl;

namespace View.Zone
{
    public class AckStruct
    {
        public string voice;
        public string text;
        public string image;

        public AckStruct(string voice, string text, string image)
        {
            this.voice = voice;
            this.text = text;
            this.image = image;
        }
    }
}
