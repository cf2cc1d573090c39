namespace Praticus.Biz.Fgas {
    
    
    /// <summary>The release of the F-gas interventions schema, written in the versione attribute.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public enum SchemaRelease {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FGAS-IT-01.02.00")]
        FGASIT010200,
    }
}
