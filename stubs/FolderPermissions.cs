// Stand-in for Windows folder permissions (access lists), compiled in only where the program is not
// built on Windows. A rule that allows the current user full control of a folder is applied as this
// system can: the folder's owner gets read, write and execute on it (Mono.Unix).
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using Mono.Unix;

namespace System.IO
{
    internal class DirectoryInfo
    {
        private readonly string m_sPath;

        public DirectoryInfo(string path)
        {
            m_sPath = path;
        }

        public DirectorySecurity GetAccessControl()
        {
            if (!Directory.Exists(m_sPath))
                throw new DirectoryNotFoundException("Could not find a part of the path '" + m_sPath + "'.");
            return new DirectorySecurity();
        }

        public void SetAccessControl(DirectorySecurity directorySecurity)
        {
            string self = WindowsIdentity.GetCurrent().Name;
            foreach (FileSystemAccessRule rule in directorySecurity.m_vRules)
            {
                if (rule.AccessControlType == AccessControlType.Allow && rule.IdentityReference.Value == self &&
                    (rule.FileSystemRights & FileSystemRights.FullControl) == FileSystemRights.FullControl)
                {
                    UnixDirectoryInfo info = new UnixDirectoryInfo(m_sPath);
                    info.FileAccessPermissions |= FileAccessPermissions.UserReadWriteExecute;
                }
            }
        }
    }
}

namespace System.Security.AccessControl
{
    internal class DirectorySecurity
    {
        internal readonly List<FileSystemAccessRule> m_vRules = new List<FileSystemAccessRule>();

        public void AddAccessRule(FileSystemAccessRule rule)
        {
            m_vRules.Add(rule);
        }
    }
}
