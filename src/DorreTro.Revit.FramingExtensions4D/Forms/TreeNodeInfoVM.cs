using DorreTro.Revit.FramingExtensions4D.Forms.Providers;
using System.ComponentModel;

namespace DorreTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Tree node information(name image etc.)
    /// </summary>
    public class TreeNodeInfoVM 
    {
        /// <summary>
        /// Preview image path
        /// </summary>
        public string PreviewResourceImage
        {
            // The setters below only store the value and raise no change notification, so a WPF
            // binding does not see values set after it has read them.
            get
            {
                return _previewResourceImage;
            }

            set
            {
                _previewResourceImage = value;
            }
        }

        /// <summary>
        /// Visibility
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }

            set
            {
                // Nodes start visible; _isVisible is initialised to true.
                _isVisible = value;
            }
        }

        /// <summary>
        /// Display name
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _displayName;
            }

            set
            {
                _displayName = value;
            }
        }

        /// <summary>
        /// Image source
        /// </summary>
        public string ResourceImage
        {
            get
            {
                return _resourceImage;
            }

            set
            {
                _resourceImage = value;
            }
        }

        //  Display name
        private string _displayName;

        //  Resource image for tree nodes
        private string _resourceImage;

        //  Preview image source
        private string _previewResourceImage;

        //  Visibility
        private bool _isVisible = true;

        /// <summary>
        /// Node unique TAG
        /// </summary>
        public string TAG = "";

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageResource"></param>
        /// <param name="tag"></param>
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            // The preview image is the fourth argument, after the tag, so positional callers must
            // keep that order.
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            // TAG takes the tag argument as given, so a null tag replaces the empty default.
            this.TAG = tag;
        }

    }
}
