/*
 * Looks up, starts and installs Windows services; every method catches all exceptions and reports
 * failure as false, so callers see no error detail. InstallService registers a service by running
 * the mysqld.exe found in a given directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;

namespace EvsaTra.Elralor.Manager.Launch.Utility
{
    /// <summary>
    /// Windows 服务管理（本地 MySQL 服务）
    /// </summary>
    public class ServiceManagement
    {
        public bool IsServiceIsExisted(string serviceName)
        {
            try
            {
                // Compares service names ignoring case.
                return ServiceController.GetServices().Any(s => string.Equals(s.ServiceName, serviceName, StringComparison.OrdinalIgnoreCase));
            }
            catch
            {
                return false;
            }
        }

        public bool StartService(string serviceName)
        {
            try
            {
                using (ServiceController sc = new ServiceController(serviceName))
                {
                    // An already running service returns true without being touched. Otherwise
                    // Start is awaited for up to 30 seconds, and a timeout throws, which lands in
                    // the catch as false.
                    if (sc.Status != ServiceControllerStatus.Running)
                    {
                        sc.Start();
                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 以 dir 下的 mysqld.exe 安装服务 serviceName
        /// </summary>
        public bool InstallService(string dir, string serviceName)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(Path.Combine(dir, "mysqld.exe"), "--install " + serviceName)
                {
                    WorkingDirectory = dir,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                using (Process p = Process.Start(info))
                {
                    p.WaitForExit();
                    // Success is judged only by exit code 0, and the call blocks until the process
                    // ends.
                    return p.ExitCode == 0;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
