using System.CodeDom.Compiler;

[GeneratedCode("wsdl", "2.0.50727.3038")]
public delegate void CheckINNCompletedEventHandler(object sender, CheckINNCompletedEventArgs e);
