// Setup's classes (023) that this installer shares: SISqlServer, SIRunEXE, SIXmlHelper, XmlType, SIDBHelper, SIRegHelper, SIFunc.
global using global::Setup;
