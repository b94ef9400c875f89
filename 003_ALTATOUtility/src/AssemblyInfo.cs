using System.Runtime.CompilerServices;

// DataDefine.Ini is set by the BLL when the language file is loaded. It stays internal so that
// the forms, which import both DataDefine and Eng statically, see only Eng.Ini.
[assembly: InternalsVisibleTo("ALTATO.BLL")]
