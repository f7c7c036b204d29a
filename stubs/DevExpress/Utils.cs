// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel (no DevExpress package is served here):
// only what Link2Mail uses. Skins and look-and-feel are kept as names only; Windows Forms draws everything.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    /// <summary>Bilder, die über ihren Schlüssel oder Index gefunden werden.</summary>
    public class ImageCollection
    {
        public KeyedImages Images { get; } = new KeyedImages();

        public void AddImage(Image image, string key)
        {
            Images.Add(key, image);
        }
    }

    public class KeyedImages : List<Image>
    {
        private readonly List<string> keys = new List<string>();

        internal void Add(string key, Image image)
        {
            keys.Add(key);
            Add(image);
        }

        public Image this[string key] => keys.Contains(key) ? this[keys.IndexOf(key)] : null;
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
