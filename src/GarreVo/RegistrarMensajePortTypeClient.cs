using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TalvaLin.GarreVo
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "RegistrarMensajeRequest", WrapperNamespace = "http://www.garrevo.example/", IsWrapped = true)]
    public partial class RegistrarMensajeRequest
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 0)]
        public string idUsuario;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 1)]
        public string Asunto;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 2)]
        public string Texto;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 3)]
        public string NombreDestinatario;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 4)]
        public string CorreoDestinatario;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 5)]
        public string Adjunto;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 6)]
        public string NombreArchivo;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 7)]
        public bool Alertas;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 8)]
        public int Recordatorio;
        
        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 9)]
        public bool CorreoCertificado;

        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 10)]
        public string FechaVencimiento;

        public RegistrarMensajeRequest()
        {
        }

        public RegistrarMensajeRequest(string idUsuario, string Asunto, string Texto, string NombreDestinatario, string CorreoDestinatario, string Adjunto, string NombreArchivo, bool Alertas, int Recordatorio, bool CorreoCertificado, string FechaVencimiento)
        {
            this.idUsuario = idUsuario;
            this.Asunto = Asunto;
            this.Texto = Texto;
            this.NombreDestinatario = NombreDestinatario;
            this.CorreoDestinatario = CorreoDestinatario;
            this.Adjunto = Adjunto;
            this.NombreArchivo = NombreArchivo;
            this.Alertas = Alertas;
            this.Recordatorio = Recordatorio;
            this.CorreoCertificado = CorreoCertificado;
            this.FechaVencimiento = FechaVencimiento;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "RegistrarMensajeResponse", WrapperNamespace = "http://www.garrevo.example/", IsWrapped = true)]
    public partial class RegistrarMensajeResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 0)]
        public string hash;

        public RegistrarMensajeResponse()
        {
        }

        public RegistrarMensajeResponse(string hash)
        {
            this.hash = hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "EstadoMensajesRequest", WrapperNamespace = "http://www.garrevo.example/", IsWrapped = true)]
    public partial class EstadoMensajesRequest
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 0)]
        public string idUsuario;

        public EstadoMensajesRequest()
        {
        }

        public EstadoMensajesRequest(string idUsuario)
        {
            this.idUsuario = idUsuario;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "EstadoMensajesResponse", WrapperNamespace = "http://www.garrevo.example/", IsWrapped = true)]
    public partial class EstadoMensajesResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.garrevo.example/", Order = 0)]
        public string mensajes;

        public EstadoMensajesResponse()
        {
        }

        public EstadoMensajesResponse(string mensajes)
        {
            this.mensajes = mensajes;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "http://www.garrevo.example/", ConfigurationName = "GarreVo.RegistrarMensajePortType")]
    public interface RegistrarMensajePortType
    {
        [OperationContractAttribute(Action = "http://www.garrevo.example/RegistrarMensaje", ReplyAction = "*")]
        RegistrarMensajeResponse RegistrarMensaje(RegistrarMensajeRequest request);

        [OperationContractAttribute(Action = "http://www.garrevo.example/EstadoMensajes", ReplyAction = "*")]
        EstadoMensajesResponse EstadoMensajes(EstadoMensajesRequest request);
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface RegistrarMensajePortTypeChannel : RegistrarMensajePortType, IClientChannel
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RegistrarMensajePortTypeClient : ClientBase<RegistrarMensajePortType>, RegistrarMensajePortType
    {
        public RegistrarMensajePortTypeClient()
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        RegistrarMensajeResponse RegistrarMensajePortType.RegistrarMensaje(RegistrarMensajeRequest request)
        {
            return base.Channel.RegistrarMensaje(request);
        }

        public string RegistrarMensaje(string idUsuario, string Asunto, string Texto, string NombreDestinatario, string CorreoDestinatario, string Adjunto, string NombreArchivo, bool Alertas, int Recordatorio, bool CorreoCertificado, string FechaVencimiento)
        {
            RegistrarMensajeRequest inValue = new RegistrarMensajeRequest(idUsuario, Asunto, Texto, NombreDestinatario, CorreoDestinatario, Adjunto, NombreArchivo, Alertas, Recordatorio, CorreoCertificado, FechaVencimiento);
            RegistrarMensajeResponse retVal = ((RegistrarMensajePortType)(this)).RegistrarMensaje(inValue);
            return retVal.hash;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        EstadoMensajesResponse RegistrarMensajePortType.EstadoMensajes(EstadoMensajesRequest request)
        {
            return base.Channel.EstadoMensajes(request);
        }

        public string EstadoMensajes(string idUsuario)
        {
            EstadoMensajesRequest inValue = new EstadoMensajesRequest(idUsuario);
            EstadoMensajesResponse retVal = ((RegistrarMensajePortType)(this)).EstadoMensajes(inValue);
            return retVal.mensajes;
        }
    }
}
