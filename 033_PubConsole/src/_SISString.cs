// The part's files call the shared text-conversion helper of 027 (namespace Common) as SISString.
global using SISString = Common.SISString;
