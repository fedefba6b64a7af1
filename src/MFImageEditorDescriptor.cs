/*
 * Attaches the image-picking client widget to Url properties marked with the "image" UI hint. It
 * configures the widget while metadata is built, so the picker browses the media repository,
 * accepts image content and yields a link.
 */
using EPiServer;
using EPiServer.Core;
using EPiServer.Shell.ObjectEditing;
using EPiServer.Shell.ObjectEditing.EditorDescriptors;
using System;
using System.Collections.Generic;
using EPiServer.Cms.Shell.UI.UIDescriptors;

namespace Lornerix.Image.Plugin
{
    [EditorDescriptorRegistration(UIHint = "image", TargetType = typeof(Url), EditorDescriptorBehavior = EditorDescriptorBehavior.PlaceLast)]
    public class MFImageEditorDescriptor : EditorDescriptor
    {
        public MFImageEditorDescriptor()
        {
            ClientEditingClass = "mfimage/ImageSelection";
            
        }

        public string RepositoryKey
        {
            get { return MediaRepositoryDescriptor.RepositoryKey; }
        }

        public override void ModifyMetadata(ExtendedMetadata metadata, IEnumerable<Attribute> attributes)
        {

            AllowedTypes = new[] {
               typeof(IContentImage),
            };

            // The link suffix and the drag-and-drop property names make a dropped or picked media
            // item supply its permanentUrl as the property's Url value.
            AllowedTypesFormatSuffix = "link";
            DndSourcePropertyName = "permanentUrl";
            DndTargetPropertyName = "Url";
            ClientEditingClass = "mfimage/ImageSelection";
            base.ModifyMetadata(metadata, attributes);
            // Hands the media repository key to the client widget through its editor
            // configuration.
            metadata.EditorConfiguration["repositoryKey"] = RepositoryKey;
           }
    }
}
