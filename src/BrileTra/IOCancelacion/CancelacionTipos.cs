namespace BrileTra.IOCancelacion
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public partial class RespuestaCancelaCFDI
    {
        private string acuseXMLField;

        private RespuestaCancelaCFDIFolio[] foliosField;

        public string AcuseXML
        {
            get { return this.acuseXMLField; }
            set { this.acuseXMLField = value; }
        }

        public RespuestaCancelaCFDIFolio[] Folios
        {
            get { return this.foliosField; }
            set { this.foliosField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public partial class RespuestaCancelaCFDIFolio
    {
        private string codigoEstatusField;

        private string esCancelableField;

        private EnumCancelado estadoField;

        private string estatusCancelacionField;

        private string estatusUUIDField;

        private string uUIDField;

        public string CodigoEstatus
        {
            get { return this.codigoEstatusField; }
            set { this.codigoEstatusField = value; }
        }

        public string EsCancelable
        {
            get { return this.esCancelableField; }
            set { this.esCancelableField = value; }
        }

        public EnumCancelado Estado
        {
            get { return this.estadoField; }
            set { this.estadoField = value; }
        }

        public string EstatusCancelacion
        {
            get { return this.estatusCancelacionField; }
            set { this.estatusCancelacionField = value; }
        }

        public string EstatusUUID
        {
            get { return this.estatusUUIDField; }
            set { this.estatusUUIDField = value; }
        }

        public string UUID
        {
            get { return this.uUIDField; }
            set { this.uUIDField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public partial class UUIDaCancelar
    {
        private System.Guid uUIDField;

        private string motivoCancelacionField;

        private System.Nullable<System.Guid> folioSustitucionField;

        public System.Guid UUID
        {
            get { return this.uUIDField; }
            set { this.uUIDField = value; }
        }

        public string MotivoCancelacion
        {
            get { return this.motivoCancelacionField; }
            set { this.motivoCancelacionField = value; }
        }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<System.Guid> FolioSustitucion
        {
            get { return this.folioSustitucionField; }
            set { this.folioSustitucionField = value; }
        }
    }
}
