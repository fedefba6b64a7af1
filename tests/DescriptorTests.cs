/*
 * Checks each image editor descriptor in the plugin. The shared Build helper asserts the
 * registration, client class, allowed image type and media repository key, then returns the
 * configuration so that a test can check further keys.
 */
using System.Reflection;
using EPiServer;
using EPiServer.Core;
using EPiServer.Shell.ObjectEditing;
using EPiServer.Shell.ObjectEditing.EditorDescriptors;
using Lornerix.Image.Plugin;
using Xunit;

public class DescriptorTests
{
    private static Dictionary<string, object> Build(EditorDescriptor descriptor, Type target, string clientClass)
    {
        var registration = descriptor.GetType().GetCustomAttribute<EditorDescriptorRegistrationAttribute>();
        // A descriptor without the attribute gives null here, so this line throws instead of
        // reporting an assertion failure.
        Assert.Equal((target, "image"), (registration.TargetType, registration.UIHint));
        var metadata = new ExtendedMetadata();
        // Null is passed for the attributes, which these descriptors don't read.
        descriptor.ModifyMetadata(metadata, null);
        Assert.Equal(clientClass, metadata.ClientEditingClass);
        Assert.Equal(new[] { typeof(IContentImage) }, metadata.EditorConfiguration["AllowedTypes"]);
        Assert.Equal("media", metadata.EditorConfiguration["repositoryKey"]);
        return metadata.EditorConfiguration;
    }

    [Fact]
    public void UrlGetsImageLinkPickerOnFirstBuild()
    {
        // The three extra keys come from descriptor fields that ModifyMetadata copies into the
        // configuration when they are not null.
        var config = Build(new MFImageEditorDescriptor(), typeof(Url), "mfimage/ImageSelection");
        Assert.Equal(("link", "permanentUrl", "Url"),
            (config["AllowedTypesFormatSuffix"], config["DndSourcePropertyName"], config["DndTargetPropertyName"]));
    }

    [Fact]
    public void ContentReferenceGetsImageContentPicker()
    {
        Build(new MFImageContentEditorDescriptor(), typeof(ContentReference), "mfimage/ImageContentSelection");
    }
}
