using System;
using System.Management;
using System.Threading;

namespace MSVMConfigTool
{
	/// <summary>
	/// Looks up a management service and waits for the jobs its methods start.
	/// </summary>
	static class Utility
	{
		/// <summary>
		/// Returns the instance of the service class in the scope, null when there is none.
		/// </summary>
		public static ManagementObject GetServiceObject(ManagementScope scope, string className)
		{
			ManagementClass serviceClass = new ManagementClass(scope, new ManagementPath(className), null);
			ManagementObject service = null;
			foreach (ManagementObject instance in serviceClass.GetInstances())
			{
				service = instance;
			}
			return service;
		}

		/// <summary>
		/// Follows the Job path in outParams and re-reads the job until it has left Starting and
		/// Running. True when it completed; otherwise its error is written to the console.
		/// </summary>
		public static bool JobCompleted(ManagementBaseObject outParams, ManagementScope scope)
		{
			ManagementObject job = new ManagementObject(scope, new ManagementPath((string)outParams["Job"]), null);
			job.Get();
			ushort state = Convert.ToUInt16(job["JobState"]);
			while (state == JobState.Starting || state == JobState.Running)
			{
				Thread.Sleep(1000);
				job.Get();
				state = Convert.ToUInt16(job["JobState"]);
			}
			if (state == JobState.Completed)
			{
				return true;
			}
			Console.WriteLine("Job failed. ErrorCode: " + job["ErrorCode"] + " ErrorDescription: " + job["ErrorDescription"]);
			return false;
		}
	}
}
