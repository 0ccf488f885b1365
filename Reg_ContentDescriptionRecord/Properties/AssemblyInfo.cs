using Steam.Registry;

// Binds ContentDescriptionRecordHandler to the value named ContentDescriptionRecord under the root key.
[assembly: SpecialValuePaths("Reg_ContentDescriptionRecord.SpecialValuePaths.xml")]
