using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AutoSms")]
[assembly: InternalsVisibleTo("Tests")]
