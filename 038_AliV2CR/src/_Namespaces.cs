// Names the part's files use that stand for types held elsewhere, and namespaces named only by using lines.

// The shared text-conversion helper of 027 (namespace Common) serves the SIString calls.
global using SIString = Common.SISString;
// FrmWaitEvmetor compares GParam._curPayCliOperType (a PayClientOperType) under this shorter name.
global using PayCliOperType = AliV2CR.PayClientOperType;

namespace LibBarcodePay { }
