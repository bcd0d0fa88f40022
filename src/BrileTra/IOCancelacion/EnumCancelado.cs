namespace BrileTra.IOCancelacion
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public enum EnumCancelado : int
    {
        NoValido = 0,
        Cancelado = 1,
        PreviamenteCancelado = 2,
        NoCorrespondeAlEmisor = 3,
        NoAplicableParaCancelacion = 4,
        UUIDNoExiste = 5,
        NoIdentificado206 = 6,
        NoIdentificado207 = 7,
        NoIdentificado208 = 8,
        NoIdentificado209 = 9,
        NoIdentificado210 = 10,
        NoVerificado = 11,
        UsuarioNoExiste = 12,
        NoCumpleConEstandarXSD = 13,
        SelloDelEmisorInvalido = 14,
        CSDEmisorNoCorrespondeRFC = 15,
        CSDEmisorRevocado = 16,
        FechaEmisionFueraDeVigencia = 17,
        CSDesFIEL = 18,
        TimbrePrevio = 19,
        CSDNoValidoPorSAT = 20,
        FechaMayor72Horas = 21,
        RFCSinValidesDeObligacion = 22,
        FechaInferiorAEnero = 23,
        RetencionCancelado = 24,
        RetencionPreviamenteCancelado = 25,
        RetencionNoCorrespondeEmisor = 26,
        RetencionNoExiste = 27,
    }
}
