/*
 * Applies name=value command-line arguments to a VersionExtension through the same TypeDescriptor
 * descriptors a designer grid uses, refusing hidden or read-only properties, then prints each
 * browsable property with its display name, read-only mark and value.
 */
#:project ../src/SequenceEx.ProcessVersion.csproj
#:property PublishAot=false

namespace SequenceEx.ProcessVersion.Example
{
    using System;
    using System.ComponentModel;

    public static class Designer
    {
        public static void Main(string[] args)
        {
            var extension = new VersionExtension();
            var grid = TypeDescriptor.GetProperties(extension);
            foreach (string arg in args)
            {
                // Splitting into at most two parts keeps any later '=' in the value, so
                // Version=1=2 gives name Version and value 1=2; an argument without '=' gives one
                // element, and pair[1] then throws.
                string[] pair = arg.Split('=', 2);
                // The false argument makes the name match case-sensitive, so version does not find
                // Version.
                var property = grid.Find(pair[0], false);
                if (property == null || !property.IsBrowsable || property.IsReadOnly)
                {
                    Console.WriteLine(pair[0] + ": not editable in the grid");
                    continue;
                }
                // The property's own TypeConverter parses the text with the invariant culture, so
                // 1.5 means one and a half on any machine locale.
                property.SetValue(extension, property.Converter.ConvertFromInvariantString(pair[1]));
            }
            foreach (PropertyDescriptor property in grid)
            {
                if (property.IsBrowsable)
                {
                    Console.WriteLine($"{property.DisplayName}{(property.IsReadOnly ? " (read-only)" : "")}: {property.GetValue(extension)}");
                }
            }
        }
    }
}
