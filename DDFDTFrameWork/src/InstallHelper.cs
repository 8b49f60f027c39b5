/*
 * Registers the assembly for COM during setup with its code base recorded, and unregisters it on
 * uninstall. Either step throws InstallException when registration reports failure, which fails
 * the setup action.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Runtime.InteropServices;

namespace DDFDTFrameWork
{
	/// <summary>
	/// Registers the assembly for COM during setup.
	/// </summary>
	[RunInstaller(true)]
	[ComVisible(false)]
	public class InstallHelper : System.Configuration.Install.Installer
	{
		public InstallHelper()
		{
		}

		public override void Install(IDictionary stateSaver)
		{
			base.Install(stateSaver);

			RegistrationServices regSrv = new RegistrationServices();

			// SetCodeBase records the assembly's file path in the registration, so COM can load it
			// from its install folder.
			if(!regSrv.RegisterAssembly(GetType().Assembly,AssemblyRegistrationFlags.SetCodeBase))
				throw new InstallException("Failed To Register for COM");
		}

		public override void Uninstall(IDictionary savedState)
		{
			base.Uninstall(savedState);

			RegistrationServices regSrv = new RegistrationServices();
			if(!regSrv.UnregisterAssembly(GetType().Assembly))
				throw new InstallException("Failed To Unregister for COM");
		}
	}
}
