using System.Runtime.CompilerServices;

// The licensing assembly's torneTec hardware web API access takes its HTTP clients from here.
[assembly: InternalsVisibleTo("torneTec.SessionManager.Licensing")]
[assembly: InternalsVisibleTo("Tests")]
