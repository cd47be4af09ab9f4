/*
 * Exposes one stdcall entry point, Sorgula, through which native code passes ANSI strings, runs
 * one query against a SOAP service and gets the reply back as XML text. Sorgula copies its
 * arguments into static fields. The ServiceClient property then drops any existing client and has
 * InitClient build, configure and open a fresh one of either the test or the live generated client
 * type. The chosen operation's result object is serialized with XmlSerializer and decoded as
 * UTF-8. An exception thrown while setting up or querying is returned as its message, and the
 * client is torn down after the query.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.IO;
using RGiesecke.DllExport;

namespace kpsumnetlib
{
    static class UnmanagedExports
    {

        /// <summary>
        /// Placeholder credentials. Sorgula overwrites both on every call before any client is
        /// built, and InitClient copies them into the client's UserName credentials.
        /// </summary>
        static string UserName = "<username>";
        static string Password = "<password>";
        /// <summary>
        /// Empty means InitClient uses the generated client's parameterless constructor, which
        /// takes endpoint and binding from the application configuration. Otherwise a WSHttpBinding
        /// is built in code for this address.
        /// </summary>
        static string Url = "";
        /// <summary>
        /// Selects which of the two generated client types is built and cast to. Every cast picks
        /// its type from this flag, so the_client must have been built while the flag had its
        /// present value; otherwise the as-cast yields null and reading State throws.
        /// </summary>
        static bool isTestService = false;
        /// <summary>
        /// Seconds. 0 keeps the binding's own timeouts. For example, 30 sets the send, receive,
        /// open and close timeouts each to 30 seconds.
        /// </summary>
        static int pTimeOut = 0;
        /// <summary>
        /// When non-blank, InitClient installs this address with the proxy credentials as
        /// WebRequest.DefaultWebProxy. That setting is process-wide and stays in place for later
        /// calls even after this field is emptied.
        /// </summary>
        static string pProXY = "";
        static string PXUsername = "";
        static string PXPasswrord = "";

        /// <summary>
        /// Held as object because it is either a kpswsdltest or a kpswsdl client. It is null
        /// whenever no client exists. All calls share it and the fields above, so Sorgula sets
        /// every field before it touches ServiceClient.
        /// </summary>
        static object the_client = null;

        /// <summary>
        /// Each read first destroys the current client, so the_client is null at the next check and
        /// InitClient always runs. Every read therefore yields a newly built, configured and opened
        /// client. The Faulted and Opened checks then act on that fresh instance, rebuilding a
        /// faulted one and opening one that is not open.
        /// </summary>
        static object ServiceClient
        {
            get
            {
                DestroyClient();

                if (the_client == null)
                    InitClient();

                if (isTestService)
                {
                    if ((the_client as kpswsdltest.KPSTestServicesClient).State == System.ServiceModel.CommunicationState.Faulted)
                        InitClient();
                }
                else
                {
                    if ((the_client as kpswsdl.KPSTestServicesClient).State == System.ServiceModel.CommunicationState.Faulted)
                        InitClient();
                }


                if (isTestService)
                {
                    if ((the_client as kpswsdltest.KPSTestServicesClient).State != System.ServiceModel.CommunicationState.Opened)
                        (the_client as kpswsdltest.KPSTestServicesClient).Open();
                }
                else
                {
                    if ((the_client as kpswsdl.KPSTestServicesClient).State != System.ServiceModel.CommunicationState.Opened)
                        (the_client as kpswsdl.KPSTestServicesClient).Open();
                }

                return the_client;
            }
        }

        /// <summary>
        /// Builds a client from the current Url, isTestService, proxy, credential and timeout
        /// fields, then opens it. Callers must set those fields first.
        /// </summary>
        static void InitClient()
        {
            if (Url.Trim().Length > 0)
            {
                System.ServiceModel.EndpointAddress eadr = new System.ServiceModel.EndpointAddress(Url);


                System.ServiceModel.WSHttpBinding b = new System.ServiceModel.WSHttpBinding();

                // In this mode the transport is HTTPS and the username and password travel inside
                // the SOAP message, so the transport layer itself sends no client credential.
                b.Security.Mode = System.ServiceModel.SecurityMode.TransportWithMessageCredential;
                b.Security.Transport.ClientCredentialType
                        = System.ServiceModel.HttpClientCredentialType.None;
                // Basic is the scheme offered to an HTTP proxy that asks for credentials.
                b.Security.Transport.ProxyCredentialType
                        = System.ServiceModel.HttpProxyCredentialType.Basic;

                b.Security.Message.ClientCredentialType
                       = System.ServiceModel.MessageCredentialType.UserName;
                b.Security.Message.NegotiateServiceCredential = true;
                // With no security context, no session token is set up, and each message carries
                // the username credential itself.
                b.Security.Message.EstablishSecurityContext = false;

                b.BypassProxyOnLocal = true;
                // 2147483646 is one below int.MaxValue, which lets very large replies be received.
                b.MaxReceivedMessageSize = 2147483646;
                // Calls go through the default web proxy, while local addresses bypass it.
                b.UseDefaultWebProxy = true;

                if (isTestService)
                    the_client = new kpswsdltest.KPSTestServicesClient(b, eadr);
                else
                    the_client = new kpswsdl.KPSTestServicesClient(b, eadr);
            }
            else
            {
                // With no Url, the endpoint and binding come from the application configuration,
                // so the timeouts set below apply to that configured binding.
                if (isTestService)
                    the_client = new kpswsdltest.KPSTestServicesClient();
                else
                    the_client = new kpswsdl.KPSTestServicesClient();

            }


            // This runs on every client build. A blank address leaves any default proxy installed
            // by an earlier call in place.
            if (pProXY.Trim().Length > 0)
            {
                WebProxy ProxyObject = new WebProxy(pProXY);
                ProxyObject.Credentials = new NetworkCredential(PXUsername, PXPasswrord);
                WebRequest.DefaultWebProxy = ProxyObject;
            }

            // Credentials and timeouts are set before Open, because a WCF client's settings cannot
            // be changed once it is opened.
            if (isTestService)
            {
                (the_client as kpswsdltest.KPSTestServicesClient).ClientCredentials.UserName.UserName = UserName;
                (the_client as kpswsdltest.KPSTestServicesClient).ClientCredentials.UserName.Password = Password;

                // The timeouts are set through Endpoint.Binding, which is either the binding built
                // above or the configured one.
                if (pTimeOut != 0)
                {
                    (the_client as kpswsdltest.KPSTestServicesClient).Endpoint.Binding.SendTimeout = TimeSpan.FromSeconds(pTimeOut);
                    (the_client as kpswsdltest.KPSTestServicesClient).Endpoint.Binding.ReceiveTimeout = TimeSpan.FromSeconds(pTimeOut);
                    (the_client as kpswsdltest.KPSTestServicesClient).Endpoint.Binding.OpenTimeout = TimeSpan.FromSeconds(pTimeOut);
                    (the_client as kpswsdltest.KPSTestServicesClient).Endpoint.Binding.CloseTimeout = TimeSpan.FromSeconds(pTimeOut);
                }

                (the_client as kpswsdltest.KPSTestServicesClient).Open();
            }
            else
            {
                (the_client as kpswsdl.KPSTestServicesClient).ClientCredentials.UserName.UserName = UserName;
                (the_client as kpswsdl.KPSTestServicesClient).ClientCredentials.UserName.Password = Password;

                if (pTimeOut != 0)
                {
                    (the_client as kpswsdl.KPSTestServicesClient).Endpoint.Binding.SendTimeout = TimeSpan.FromSeconds(pTimeOut);
                    (the_client as kpswsdl.KPSTestServicesClient).Endpoint.Binding.ReceiveTimeout = TimeSpan.FromSeconds(pTimeOut);
                    (the_client as kpswsdl.KPSTestServicesClient).Endpoint.Binding.OpenTimeout = TimeSpan.FromSeconds(pTimeOut);
                    (the_client as kpswsdl.KPSTestServicesClient).Endpoint.Binding.CloseTimeout = TimeSpan.FromSeconds(pTimeOut);
                }

                (the_client as kpswsdl.KPSTestServicesClient).Open();
            }
        }

        /// <summary>
        /// An opened client is closed; in any other state, such as Faulted, it is aborted. the_client
        /// is always null afterwards.
        /// </summary>
        static void DestroyClient()
        {
            if (the_client != null)
            {
                if (isTestService)
                {
                    if ((the_client as kpswsdltest.KPSTestServicesClient).State == System.ServiceModel.CommunicationState.Opened)
                        (the_client as kpswsdltest.KPSTestServicesClient).Close();
                    else
                        (the_client as kpswsdltest.KPSTestServicesClient).Abort();
                }
                else
                {
                    if ((the_client as kpswsdl.KPSTestServicesClient).State == System.ServiceModel.CommunicationState.Opened)
                        (the_client as kpswsdl.KPSTestServicesClient).Close();
                    else
                        (the_client as kpswsdl.KPSTestServicesClient).Abort();
                }

                the_client = null;
            }
        }


        /// <summary>
        /// Entry point for native callers. Every string argument arrives as an ANSI char pointer,
        /// and the result goes back as an ANSI string. It returns the serialized XML of the reply,
        /// an empty string when no case matched or the service returned null, or an error message.
        /// </summary>
        [DllExport("Sorgula", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.LPStr)]
        static string Sorgula([MarshalAs(UnmanagedType.LPStr)] string _url, [MarshalAs(UnmanagedType.LPStr)] string _username, [MarshalAs(UnmanagedType.LPStr)] string _password,
                                    int _method, [MarshalAs(UnmanagedType.LPStr)] string _tckimlik,
                                    int _isTestMode, int _TimeOutAsSecond,
                                    [MarshalAs(UnmanagedType.LPStr)] string _ProxyAddr,
                                    [MarshalAs(UnmanagedType.LPStr)] string _ProxyUsername,
                                    [MarshalAs(UnmanagedType.LPStr)] string _ProxyPassword)
        {
            object obj = null;
            System.Xml.Serialization.XmlSerializer xs;
            string ret = "";
            string retWebException = "";

            long TcIdenty;

            try
            {

                UserName = _username;
                Password = _password;

                // A timeout of 0 or below becomes 0, which InitClient reads as keeping the
                // defaults.
                if (_TimeOutAsSecond > 0)
                    pTimeOut = _TimeOutAsSecond;
                else
                    pTimeOut = 0;

                // A null _ProxyAddr, _url, _ProxyUsername or _ProxyPassword throws
                // NullReferenceException on Trim, and the catch returns that exception's message.
                if (_ProxyAddr.Trim().Length > 0)
                    pProXY = _ProxyAddr;
                else
                    pProXY = "";

                // Only exactly 1 selects the test service. Any other value, such as 0, 2 or -1,
                // selects the live one.
                if (_isTestMode == 1)
                    isTestService = true;
                else
                    isTestService = false;

                if (_url.Trim().Length > 0)
                    Url = _url;
                else
                    Url = "";

                PXPasswrord = _ProxyPassword.Trim();
                PXUsername = _ProxyUsername.Trim();

                // This text is returned only if ServiceClient yields null.
                retWebException = "Client is null";

                // This read builds one client. The read inside the chosen case destroys it and
                // builds another, so each successful call opens two clients in turn.
                if (ServiceClient == null)
                {
                    DestroyClient();
                    return retWebException;
                }

                TcIdenty = -1;
                // A number that does not parse throws FormatException here, and the catch returns
                // its message instead of querying the service.
                TcIdenty = long.Parse(_tckimlik);


                // An integer that names no case leaves obj null, so the call returns an empty
                // string. csKisiBilgisi and csTcKimlikNoIleKisi both call
                // TcKimlikNoIleKisiSorgula.
                switch ((methodlar)_method)
                {
                    #region csKisiBilgisi
                    case methodlar.csKisiBilgisi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoIleKisiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoIleKisiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region case csTcKimlikNoAdresTipi:
                    case methodlar.csTcKimlikNoAdresTipi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoAdresTipiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoAdresTipiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region case csTcKimlikNoIleAdresBilgisi:
                    case methodlar.csTcKimlikNoIleAdresBilgisi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoIleAdresBilgisiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoIleAdresBilgisiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region case csTcKimlikNoIleBeldeAdresBilgisi:
                    case methodlar.csTcKimlikNoIleBeldeAdresBilgisi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoIleBeldeAdresBilgisiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoIleBeldeAdresBilgisiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region case csTcKimlikNoIleIlceMerkeziAdresBilgisi:
                    case methodlar.csTcKimlikNoIleIlceMerkeziAdresBilgisi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoIleIlceMerkeziAdresBilgisiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region csTcKimlikNoIleKisi
                    case methodlar.csTcKimlikNoIleKisi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoIleKisiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoIleKisiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region case csTcKimlikNoIleKoyAdresBilgisi:
                    case methodlar.csTcKimlikNoIleKoyAdresBilgisi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoIleKoyAdresBilgisiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoIleKoyAdresBilgisiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region case csTcKimlikNoIleNufusCuzdanBilgisi:
                    case methodlar.csTcKimlikNoIleNufusCuzdanBilgisi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoIleNufusCuzdanBilgisiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoIleNufusCuzdanBilgisiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region case csTcKimlikNoIleNufusKayitOrnegi:
                    case methodlar.csTcKimlikNoIleNufusKayitOrnegi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).TcKimlikNoIleNufusKayitOrnegiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).TcKimlikNoIleNufusKayitOrnegiSorgula(TcIdenty);
                        }
                        break;
                    #endregion

                    #region case csYabanciTcKimlikNoIleKisi:
                    case methodlar.csYabanciTcKimlikNoIleKisi:
                        if (isTestService)
                        {
                            obj = (ServiceClient as kpswsdltest.KPSTestServicesClient).YabanciTcKimlikNoIleKisiSorgula(TcIdenty);
                        }
                        else
                        {
                            obj = (ServiceClient as kpswsdl.KPSTestServicesClient).YabanciTcKimlikNoIleKisiSorgula(TcIdenty);
                        }
                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The caller gets the exception's message in the same return slot as the XML, so a
                // reply and an error can be told apart only by their text.
                DestroyClient();
                return ex.Message;
            }

            // Serialization runs outside the try, so an exception here is not turned into a
            // message string.
            if (obj != null)
            {
                MemoryStream ms = new MemoryStream();
                xs = new System.Xml.Serialization.XmlSerializer(obj.GetType());
                xs.Serialize(ms, obj);
                System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                // ms.ToArray copies only the bytes written, not the stream's unused buffer
                // capacity.
                ret = enc.GetString(ms.ToArray());
            }
            // Failures while closing are swallowed, so the XML already built is still returned.
            try
            {
                DestroyClient();
            }

            catch
            {
            }

            return ret;
        }

    }
}
