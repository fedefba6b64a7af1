// Stand-in for the CMS host: only the members that src/ calls.

namespace EPiServer { public class Url { } }

namespace EPiServer.Core
{
    public interface IContentData { }
    public interface IContentImage : IContentData { }
    public class ContentReference { }
}

namespace EPiServer.Cms.Shell.UI.UIDescriptors
{
    public static class MediaRepositoryDescriptor { public const string RepositoryKey = "media"; }
}

namespace EPiServer.Shell.ObjectEditing
{
    public class ExtendedMetadata
    {
        public string ClientEditingClass;
        public Dictionary<string, object> EditorConfiguration = new();
    }
}

namespace EPiServer.Shell.ObjectEditing.EditorDescriptors
{
    public enum EditorDescriptorBehavior { PlaceLast }

    public class EditorDescriptorRegistrationAttribute : Attribute
    {
        public Type TargetType;
        public string UIHint;
        public EditorDescriptorBehavior EditorDescriptorBehavior;
    }

    public class EditorDescriptor
    {
        public string ClientEditingClass { get; set; }
        public Type[] AllowedTypes;
        public string AllowedTypesFormatSuffix, DndSourcePropertyName, DndTargetPropertyName;

        public virtual void ModifyMetadata(ExtendedMetadata metadata, IEnumerable<Attribute> attributes)
        {
            metadata.ClientEditingClass = ClientEditingClass;
            foreach (var setting in typeof(EditorDescriptor).GetFields())
                if (setting.GetValue(this) != null) metadata.EditorConfiguration[setting.Name] = setting.GetValue(this);
        }
    }

    public class ContentReferenceEditorDescriptor<T> : EditorDescriptor where T : Core.IContentData
    {
        public ContentReferenceEditorDescriptor() { AllowedTypes = new[] { typeof(T) }; }
        public virtual string RepositoryKey { get; }

        public override void ModifyMetadata(ExtendedMetadata metadata, IEnumerable<Attribute> attributes)
        {
            base.ModifyMetadata(metadata, attributes);
            metadata.EditorConfiguration["repositoryKey"] = RepositoryKey;
        }
    }
}
