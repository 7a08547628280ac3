using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Resources;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Soustruženi")]
[assembly: AssemblyDescription("*")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Soustruzeni")]
[assembly: AssemblyCopyright("Copyright ©  2015")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: Guid("a15ab8dc-d5da-43f4-96dc-363dc14fb5cc")]
[assembly: AssemblyVersion("5.2.3.0")]
[assembly: AssemblyFileVersion("5.2.3.0")]
[assembly: NeutralResourcesLanguageAttribute("")]
