/*
 * Attaches a custom client widget to ContentReference properties marked with the "image" UI hint.
 * A generic base sets the widget and points browsing at the media repository, and a registered
 * subclass binds that to image content.
 */
using EPiServer.Cms.Shell.UI.UIDescriptors;
using EPiServer.Core;
using EPiServer.Shell.ObjectEditing.EditorDescriptors;

namespace Lornerix.Image.Plugin
{
    public abstract class MFImageEditorDescriptorBase<T> : ContentReferenceEditorDescriptor<T> where T : IContentData
    {
        protected MFImageEditorDescriptorBase()
        {
            ClientEditingClass = "mfimage/ImageContentSelection";
        }

        public override string RepositoryKey
        {
            get { return MediaRepositoryDescriptor.RepositoryKey; }
        }
    }


    /// <summary>
    /// PlaceLast orders this descriptor after others registered for the same hint and type.
    /// </summary>
    [EditorDescriptorRegistration(UIHint = "image", TargetType = typeof(ContentReference), EditorDescriptorBehavior = EditorDescriptorBehavior.PlaceLast)]
    public class MFImageContentEditorDescriptor : MFImageEditorDescriptorBase<IContentImage>
     {
     }
}
