/*
 * Application exception that records when it was created and the machine and Windows account under
 * which it was raised. Each public constructor calls Setup to capture that context. GetObjectData
 * writes the fields under string keys, and the protected serialization constructor reads them back
 * under the same keys, so the key names in both places must stay matched.
 */
using System.Windows.Forms;

namespace Welvovel.Core
{
	/// <summary>
	/// Inside this namespace the simple name Exception means this class, which is why the base type
	/// and parameters are written as System.Exception.
	/// </summary>
	[System.Serializable()]
	public class Exception : System.Exception
	{
		#region Internal variables 

		string _DomainName = string.Empty;
		string _UserName = string.Empty;
		string _MachineName = string.Empty;
		/// <summary>
		/// Local time at construction; replaced by the stored value on deserialization.
		/// </summary>
		System.DateTime _Created = System.DateTime.Now;
		string _WindowsName = string.Empty;

		#endregion
		
		#region Public constuctors

		public Exception() : base() 
		{
			Setup();
		}

		public Exception(string Message) : base(Message)
		{
			Setup();
		}

		public Exception(string Message, System.Exception InnerException) : base(Message, InnerException)
		{
			Setup();
		}

		#endregion
		
		#region Protected constructors 

		protected Exception(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Each key must have been written by GetObjectData; SerializationInfo throws when a
			// requested key is missing.
			_Created = info.GetDateTime("Created");
			_DomainName = info.GetString("DomainName");
			_UserName = info.GetString("UserName");
			_MachineName = info.GetString("MachineName");
			_WindowsName = info.GetString("WindowsName");
		}

		#endregion
		
		#region Class initializer 
		
		/// <summary>
		/// The machine-name and Windows-name lookups fall back to resource text keyed
		/// PermissionDenied or InformationUnavailable when they throw a security or
		/// invalid-operation exception.
		/// </summary>
		void Setup()
		{
			// Get the current domain
			_DomainName = System.Environment.MachineName;

			// Get the system name of the computer
			try
			{
				_MachineName = System.Environment.MachineName;
			}
			catch (System.Security.SecurityException)
			{
				_MachineName = ReadResources.GetString("PermissionDenied");
			}
			catch (System.InvalidOperationException)
			{
				_MachineName = ReadResources.GetString("InformationUnavailable");
			}

			// Get the user's Windows name 
			try
			{
				_WindowsName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
			}
			catch (System.Security.SecurityException)
			{
				_WindowsName = ReadResources.GetString("PermissionDenied");
			}
			catch (System.InvalidOperationException)
			{
				_WindowsName = ReadResources.GetString("InformationUnavailable");
			}

		}
		#endregion
		
		#region Public Methods 

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Created", _Created);
			info.AddValue("DomainName", _DomainName);
			info.AddValue("MachineName", _MachineName);
			info.AddValue("WindowsName", _WindowsName);
			info.AddValue("UserName", _UserName);
		}
		#endregion
		
		#region Public Properties

		public System.DateTime Created
		{
			get
			{
				return _Created;
			}
		}

		public string DomainName
		{
			get
			{
				return _DomainName;
			}
		}

		public string MachineName
		{
			get
			{
				return _MachineName;
			}
		}

		public string Username
		{
			get
			{
				return _UserName;
			}
		}

		public string WindowsName
		{
			get
			{
				return _WindowsName;
			}
		}
		#endregion
	}
}
