// Stand-in for Microsoft.WindowsAPICodePack (Shell, Shell.PropertySystem, Taskbar, Dialogs): a
// shell item's media duration, read by handing on to TagLibSharp. Taskbar and Dialogs only appear
// in using lines.
using System;
using System.IO;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellObject : IDisposable
    {
        private readonly string path;

        private ShellObject(string path)
        {
            this.path = path;
            Properties = new PropertyGroup(this);
        }

        /// <summary>Throws when no file or folder has the path.</summary>
        public static ShellObject FromParsingName(string parsingName)
        {
            if (!File.Exists(parsingName) && !Directory.Exists(parsingName))
            {
                throw new FileNotFoundException("No shell item has this name.", parsingName);
            }
            return new ShellObject(Path.GetFullPath(parsingName));
        }

        public PropertyGroup Properties { get; }

        public void Dispose()
        {
        }

        /// <summary>The media duration in 100-ns units, or null when the item holds no readable media.</summary>
        private ulong? ReadDuration()
        {
            try
            {
                using (TagLib.File media = TagLib.File.Create(path))
                {
                    return (ulong)media.Properties.Duration.Ticks;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The item's properties, reached as Properties.System.Media.Duration.</summary>
        public class PropertyGroup
        {
            internal PropertyGroup(ShellObject owner)
            {
                System = new SystemGroup(owner);
            }

            public SystemGroup System { get; }
        }

        public class SystemGroup
        {
            internal SystemGroup(ShellObject owner)
            {
                Media = new MediaGroup(owner);
            }

            public MediaGroup Media { get; }
        }

        public class MediaGroup
        {
            private readonly ShellObject owner;

            internal MediaGroup(ShellObject owner)
            {
                this.owner = owner;
            }

            public IShellProperty Duration => new ShellProperty(owner.ReadDuration());
        }

        private class ShellProperty : IShellProperty
        {
            internal ShellProperty(object value)
            {
                ValueAsObject = value;
            }

            public object ValueAsObject { get; }
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
    public interface IShellProperty
    {
        object ValueAsObject { get; }
    }
}

namespace Microsoft.WindowsAPICodePack.Taskbar { internal static class NamespacePlaceholder { } }
namespace Microsoft.WindowsAPICodePack.Dialogs { internal static class NamespacePlaceholder { } }
