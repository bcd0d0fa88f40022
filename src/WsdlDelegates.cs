[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.1")]
public delegate void obtieneNumeroCertificadoPACCompletedEventHandler(object sender, obtieneNumeroCertificadoPACCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.1")]
public delegate void recuperaComprobanteXMLCompletedEventHandler(object sender, recuperaComprobanteXMLCompletedEventArgs e);
