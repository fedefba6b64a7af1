/*
 * Loads the plugin assembly, picks the first type whose editor registration matches the target
 * type name in args[0] and the UI hint in args[1], and runs its ModifyMetadata on empty metadata.
 * It then prints the client editing class and every configuration entry.
 */
#:project src/Lornerix.Image.Plugin.csproj
#:property PublishAot=false
using System.Reflection;
using EPiServer.Shell.ObjectEditing.EditorDescriptors;

// Matching uses the simple type name, so "Url" finds a target without its namespace.
var descriptor = Assembly.Load("Lornerix.Image.Plugin").GetTypes().FirstOrDefault(t =>
    t.GetCustomAttribute<EditorDescriptorRegistrationAttribute>() is { } r && r.TargetType.Name == args[0] && r.UIHint == args[1]);
if (descriptor == null) { Console.WriteLine($"Nothing is registered for {args[0]} with UI hint {args[1]}."); return; }
var metadata = new EPiServer.Shell.ObjectEditing.ExtendedMetadata();
((EditorDescriptor)Activator.CreateInstance(descriptor)!).ModifyMetadata(metadata, []);
Console.WriteLine($"ClientEditingClass: {metadata.ClientEditingClass}");
foreach (var (key, value) in metadata.EditorConfiguration)
    Console.WriteLine($"{key}: {(value is Type[] types ? string.Join(", ", types) : value)}");
