/*
 * Wraps the event-based MobileXApiClient service proxy in Task-returning methods that report
 * failures as response objects instead of throwing them. Each public call reads the client
 * property once, which builds a new proxy from URL, the current Timeout and UseFastTimeOut. It
 * then hooks that proxy's Completed event to a TaskCompletionSource, starts the matching Async
 * operation, awaits the source and starts closing the proxy. Inside the event handler,
 * GetTimeOutException sorts errors: a timeout anywhere in the chain gives ResponseCode.Failure,
 * and any other error gives ResponseCode.Exception. Many methods raise the shared Timeout to
 * twenty minutes before building their proxy and set it back to 180 seconds in a finally block, so
 * the value other calls see depends on which of those methods are running.
 */
using MobileXApiModel.Response;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using MobileXApiModel.Model.Technician;
using MobileXClient.MobileXApi;
using MobileXApiModel.Model;
using Cytatra.VendsysMobileX.Model;

namespace MobileXClient
{
    /// <summary>
    /// Holds only connection settings (URL, Timeout, UseFastTimeOut) and three fixed time spans. No
    /// proxy is kept between calls, so the public methods share no state except the Timeout value
    /// some of them change while they run.
    /// </summary>
    public class WebClient
    {
        /// <summary>
        /// Send and receive limit for the next proxy that client builds. It starts at 180 seconds
        /// (0 h, 0 m, 180 s, which is 3 minutes). Methods that raise it to longTimeout afterwards
        /// write regularTimeout back, not whatever value it held before, so a caller's own setting
        /// is lost after any such call.
        /// </summary>
        public TimeSpan Timeout { get; set; } = new TimeSpan(0, 0, 180);

        /// <summary>
        /// Value that every long-running method writes back to Timeout in its finally block; it
        /// equals the initial Timeout of 180 seconds.
        /// </summary>
        private TimeSpan regularTimeout = new TimeSpan(0, 0, 180);
        /// <summary>
        /// Twenty-minute limit (0 h, 20 m, 0 s) that some methods, for example
        /// GetVendSysLoginRouteData and RetrieveDatabase, assign to Timeout before they build their
        /// proxy.
        /// </summary>
        private TimeSpan longTimeout = new TimeSpan(0, 20, 0);
        /// <summary>
        /// Five-second limit that replaces Timeout for both send and receive whenever
        /// UseFastTimeOut is true, even in methods that asked for longTimeout.
        /// </summary>
        private TimeSpan fastTimeout = new TimeSpan(0, 0, 5);
        /// <summary>
        /// Stores the endpoint address only. Nothing is validated or connected here, so a bad or
        /// null URL first shows up when a method reads client, and that method then returns it as a
        /// ResponseCode.Exception response.
        /// </summary>
        public WebClient(string url)
        {
            URL = url;
        }

        /// <summary>
        /// When true, every proxy built afterwards gets the 5-second send and receive timeouts. The
        /// flag is read only when a proxy is created, so changing it while a call is pending does
        /// not affect that call.
        /// </summary>
        public bool UseFastTimeOut { get; set; }
      

        /// <summary>
        /// Endpoint address for every proxy. It also decides transport security, because client
        /// switches to Transport mode when the upper-cased text contains HTTPS.
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// Returns a new MobileXApiClient on every read, never a cached one, so each method must
        /// read it exactly once into a local and both attach its Completed handler and start its
        /// call on that same instance. If client were read twice, the handler would sit on one
        /// proxy and the call would run on another, and the awaited task would never complete.
        /// </summary>
        public MobileXApiClient client
        {
            // Send and receive timeouts come from Timeout at the moment of this read, or from
            // fastTimeout when UseFastTimeOut is set. OpenTimeout is fixed at 10 seconds whatever
            // either of them says. Example: GetRouteFoodOrders sets Timeout to 20 minutes first,
            // so its proxy waits up to 20 minutes for a reply, but with UseFastTimeOut true the
            // same proxy would give up after 5 seconds.
            get
            {
                // Reader quotas, the buffer pool and the received message size are all raised to
                // int.MaxValue, so large replies, such as the byte arrays from
                // GetVendSysLoginRouteData, are not rejected by the smaller BasicHttpBinding
                // defaults.
                var basicHttp = new BasicHttpBinding
                {
                    ReceiveTimeout = UseFastTimeOut ? fastTimeout : Timeout,
                    SendTimeout = UseFastTimeOut ? fastTimeout : Timeout,
                    OpenTimeout = new TimeSpan(0, 0, 10),
                    ReaderQuotas =
                    {
                        MaxArrayLength = int.MaxValue,
                        MaxDepth = int.MaxValue,
                        MaxStringContentLength = int.MaxValue,
                        MaxBytesPerRead = int.MaxValue,
                        MaxNameTableCharCount = int.MaxValue
                    },
                    MaxBufferPoolSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue
                };

                if (URL.ToUpper().Contains("HTTPS"))
                {
                    // Transport mode runs the channel over TLS; the credential type below means no
                    // client certificate or HTTP authentication is sent, and most operations carry
                    // identity in their Credential argument instead.
                    basicHttp.Security.Mode = BasicHttpSecurityMode.Transport;
                    basicHttp.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                }

                // EndpointAddress parses URL as an absolute URI and throws if it cannot. Every
                // caller reads client inside its try block, so that error comes back as a
                // ResponseCode.Exception result.
                return new MobileXApiClient(basicHttp, new EndpointAddress(URL));
            }
        }

        /// <summary>
        /// Checks that the service answers, without a credential. It sets the pattern every later
        /// method repeats: build one proxy, attach a handler whose every branch completes the
        /// TaskCompletionSource, start the call, await, then start closing. Ping does not touch
        /// Timeout, so it uses whatever Timeout holds (180 seconds unless changed, or 20 minutes
        /// while a long call on this instance is pending) or 5 seconds under UseFastTimeOut.
        /// </summary>
        public async Task<BaseResponse> Ping()
        {
            // Assigned on every path before the return, either from the awaited task or from the
            // outer catch; together with the Response read below, this means the method never
            // returns null.
            BaseResponse result;
            try
            {
                // Bridges the event-based proxy to async/await: the handler completes this source
                // and the method awaits its Task. Only the handler completes it, so the await ends
                // only when the proxy raises PingCompleted, which the binding's send and receive
                // timeouts bound.
                var tcs = new TaskCompletionSource<BaseResponse>();
                // The single read of client for this call; the handler, the call and the close all
                // use this instance.
                var myClient = client;

                // Subscribed before PingAsync starts so the completion cannot be missed. Each
                // branch of the handler ends in one SetResult, so the awaited task always finishes
                // with a value and never faults.
                myClient.PingCompleted += (s, e) =>
                {
                    try
                    {
                        // Reading e.Result is where a failed call shows up. When the event
                        // arguments follow the standard AsyncCompletedEventArgs pattern, a call
                        // that ended in error throws a TargetInvocationException here whose
                        // InnerException is that error, and a cancelled call throws
                        // InvalidOperationException.
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // A TimeoutException thrown directly by e.Result is reported as
                        // ResponseCode.Failure, not Exception, so callers can tell a call that got
                        // no answer from one that broke.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in Ping: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Default for any other error: ResponseCode.Exception with the outer
                        // exception's message. For a wrapped error this is the wrapper's own text,
                        // not the service fault's.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in Ping: " + ex.Message,
                            Exception = ex
                        };
                        // Searches the wrapped error's chain for a timeout. Example:
                        // TargetInvocationException wrapping a CommunicationException that wraps a
                        // TimeoutException passes the CommunicationException in and gets the
                        // TimeoutException back, so the response below becomes Failure.
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            // Replaces the Exception response completely, including its Exception
                            // property, which now holds the nested TimeoutException instead of the
                            // outer wrapper, and uses the timeout's own message.
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in Ping: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Starts the call and returns at once; the result arrives only through the
                // PingCompleted handler above.
                myClient.PingAsync();
                // Resumes once the handler has set a result. The value is either the service's own
                // reply or one of the response objects built in the handler.
                result = await tcs.Task;
                // Closing is started without awaiting its outcome, so Ping returns without waiting
                // for the channel to close.
                myClient.CloseAsync();
                myClient = null;

                // Reads a member of the result so that a null reply from the service throws a
                // NullReferenceException here. The catch below turns it into a
                // ResponseCode.Exception response, which is why callers never receive null.
                _ = result.Response;
            }
            catch (Exception ex)
            {
                // Catches anything raised outside the handler: a null or malformed URL while
                // building the proxy, a synchronous throw from PingAsync, or the null check above.
                // The message is ex.Message alone, without the method-name prefix used in the
                // handler.
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Sends licenseKey to the service's Validate operation, without a Credential, and returns
        /// its LicenseResult, following Ping's flow. Timeout is left unchanged, so the regular,
        /// fast or currently raised value applies. The error messages name ValidateLicenseKey, not
        /// the proxy operation Validate, so logs show the wrapper's name.
        /// </summary>
        public async Task<LicenseResult> ValidateLicenseKey(string licenseKey)
        {
            LicenseResult result;
            try
            {
                // Typed to LicenseResult so that the service's reply and the error responses built
                // below reach the caller as one type.
                var tcs = new TaskCompletionSource<LicenseResult>();
                var myClient = client;

                myClient.ValidateCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // Only Response, ErrorMessage and Exception are set on this error
                        // LicenseResult; any license-specific members keep their defaults, so
                        // callers must check Response before reading them.
                        var rsp = new LicenseResult
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in ValidateLicenseKey: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new LicenseResult
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in ValidateLicenseKey: " + ex.Message,
                            Exception = ex
                        };
                        // Applies the same chain search as Ping. A timeout nested under the
                        // wrapper changes the response from Exception to Failure and swaps in the
                        // timeout's message.
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new LicenseResult
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in ValidateLicenseKey: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // licenseKey goes to the service exactly as given. A null or empty key is not
                // checked here, and its handling is left to the service.
                myClient.ValidateAsync(licenseKey);
                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                // Reached only for failures before or after the service call, such as building the
                // proxy, not for errors the service itself reports.
                result = new LicenseResult
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Downloads route data as a byte array for the given credential and request. It is one of
        /// the methods that raise Timeout to longTimeout: the switch happens before client is read,
        /// so the new proxy gets 20-minute send and receive limits. The finally block restores 180
        /// seconds whether the call succeeded, failed inside the handler, or threw.
        /// </summary>
        public async Task<Response<byte[]>> GetVendSysLoginRouteData(Credential credential, GetVendSysLoginRouteDataRequest request)
        {
            // Must come before client is read below; moved after it, this proxy would be built
            // with the previous Timeout. UseFastTimeOut still overrides it with 5 seconds.
            Timeout = longTimeout;

            Response<byte[]> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<byte[]>>();
                var myClient = client;

                myClient.GetVendSysLoginRouteDataCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // Only Response, ErrorMessage and Exception are set, so the byte-array
                        // payload keeps its default and callers must check Response before using
                        // the data.
                        var rsp = new Response<byte[]>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetVendSysLoginRouteData: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new Response<byte[]>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetVendSysLoginRouteData: " + ex.Message,
                            Exception = ex
                        };
                        // A nested timeout turns this into Failure, just as a direct
                        // TimeoutException does in the catch above.
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<byte[]>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetVendSysLoginRouteData: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // credential and request are forwarded unchanged. Nothing here checks them for
                // null, so such problems come back from the proxy or the service through the
                // handler or the outer catch.
                myClient.GetVendSysLoginRouteDataAsync(credential, request);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<byte[]>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                // Restores regularTimeout, not the value Timeout had on entry. While this call is
                // pending, any other call on this instance that builds its proxy also gets the
                // 20-minute value.
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Downloads warehouse data as a byte array using a GetVendSysLoginWarehouseDataRequest. It
        /// has the same shape as GetVendSysLoginRouteData, including the 20-minute timeout set
        /// before the proxy is built and the reset to 180 seconds in finally.
        /// </summary>
        public async Task<Response<byte[]>> GetVendSysLoginWarehouseData(Credential credential, GetVendSysLoginWarehouseDataRequest request)
        {
            // Raised before client is read so that the proxy created on the next lines picks it
            // up.
            Timeout = longTimeout;

            Response<byte[]> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<byte[]>>();
                var myClient = client;

                myClient.GetVendSysLoginWarehouseDataCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // This error response carries no byte payload, so a caller that skips the
                        // Response check finds the payload at its default.
                        var rsp = new Response<byte[]>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetVendSysLoginWarehouseData: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new Response<byte[]>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetVendSysLoginWarehouseData: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<byte[]>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetVendSysLoginWarehouseData: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Passes credential and request straight through; neither is validated or copied
                // here.
                myClient.GetVendSysLoginWarehouseDataAsync(credential, request);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<byte[]>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                // Runs after the awaited result or the outer catch, so the 20-minute value stays
                // in effect for the whole time this call is pending.
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Logs a driver in for scheduleDate and returns a LoginResponse. It runs under the
        /// 20-minute timeout, set before the proxy is built and reset in finally. scheduleDate is
        /// forwarded unchanged, with no rounding or time-zone change here.
        /// </summary>
        public async Task<LoginResponse> DoDriverLogin(Credential credential, DateTime scheduleDate)
        {
            // Set before the proxy exists, because the binding copies the timeout only when client
            // builds it.
            Timeout = longTimeout;

            LoginResponse result;
            try
            {
                var tcs = new TaskCompletionSource<LoginResponse>();
                var myClient = client;

                myClient.DriverLoginCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // Failure here means the call timed out. The LoginResponse built for it
                        // sets only Response, ErrorMessage and Exception.
                        var rsp = new LoginResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in DoDriverLogin: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new LoginResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in DoDriverLogin: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new LoginResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in DoDriverLogin: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The proxy operation is DriverLogin; the error messages use this method's name,
                // DoDriverLogin.
                myClient.DriverLoginAsync(credential, scheduleDate);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new LoginResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                // Puts Timeout back to 180 seconds even if the login succeeded within a few
                // seconds.
                Timeout = regularTimeout;
            }

            return result;
        }
        
        /// <summary>
        /// Fetches company details for the credential as Response&lt;CompanyInfo&gt;; the
        /// credential is the only argument sent. It uses the 20-minute timeout, like the login
        /// downloads, and restores 180 seconds afterwards.
        /// </summary>
        public async Task<Response<CompanyInfo>> GetCompanyInfo(Credential credential)
        {
            // Must precede the client read a few lines down; moved after it, this proxy would use
            // the previous Timeout.
            Timeout = longTimeout;

            Response<CompanyInfo> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<CompanyInfo>>();
                var myClient = client;

                myClient.GetCompanyInfoCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // When the call times out, the CompanyInfo payload keeps its default, and
                        // only the status fields describe what happened.
                        var rsp = new Response<CompanyInfo>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetCompanyInfo: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new Response<CompanyInfo>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetCompanyInfo: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<CompanyInfo>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetCompanyInfo: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Nothing besides the credential selects which company's information is returned.
                myClient.GetCompanyInfoAsync(credential);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<CompanyInfo>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                // Reset happens on every exit path, including when the outer catch built the
                // result.
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Lists warehouses for the credential in a WarehouseResponse under the current Timeout.
        /// Unlike VendSysGetWarehouses, it takes no request object and does not raise the timeout.
        /// </summary>
        public async Task<WarehouseResponse> GetWarehouses(Credential credential)
        {
            WarehouseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<WarehouseResponse>();
                var myClient = client;

                myClient.GetWarehousesCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // The WarehouseResponse built here has no warehouse data, only the failure
                        // status and message.
                        var rsp = new WarehouseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetWarehouses: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new WarehouseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetWarehouses: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new WarehouseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetWarehouses: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Only the credential is sent; any filtering of warehouses is done by the service.
                myClient.GetWarehousesAsync(credential);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new WarehouseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }
        
        /// <summary>
        /// Returns the route drivers of one warehouse in a RouteDriverResponse under the current
        /// Timeout. warehouseId is sent as given, so 0 or a negative id reaches the service
        /// unchanged and the service decides what it means.
        /// </summary>
        public async Task<RouteDriverResponse> GetRouteDrivers(Credential credential, int warehouseId)
        {
            RouteDriverResponse result;
            try
            {
                var tcs = new TaskCompletionSource<RouteDriverResponse>();
                var myClient = client;

                myClient.GetRouteDriversCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new RouteDriverResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetRouteDrivers: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Starts as ResponseCode.Exception and is replaced below only when a
                        // TimeoutException is found in the chain.
                        var rsp = new RouteDriverResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetRouteDrivers: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new RouteDriverResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetRouteDrivers: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The int is passed straight through to the proxy with no range check.
                myClient.GetRouteDriversAsync(credential, warehouseId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new RouteDriverResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Uploads syncXml, an XML string the caller prepares, together with the credential, and
        /// returns a SynchronizeResponse. It keeps the current Timeout, so a large upload gets 180
        /// seconds, or 5 under UseFastTimeOut, unless Timeout was raised before the call.
        /// </summary>
        public async Task<SynchronizeResponse> Synchronize(Credential credential, string syncXml)
        {
            SynchronizeResponse result;
            try
            {
                var tcs = new TaskCompletionSource<SynchronizeResponse>();
                var myClient = client;

                myClient.SynchronizeCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // A timed-out upload is reported as Failure. The service may or may not
                        // have received the data, and this code cannot tell which.
                        var rsp = new SynchronizeResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in Synchronize: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new SynchronizeResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in Synchronize: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new SynchronizeResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in Synchronize: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The XML is sent as a single string parameter; this class neither parses nor
                // checks it.
                myClient.SynchronizeAsync(credential, syncXml);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new SynchronizeResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Uploads restock data as an XML string. It is the same as Synchronize except that its
        /// non-timeout error message also includes the full text of the inner exception.
        /// </summary>
        public async Task<SynchronizeResponse> SynchronizeRestock(Credential credential, string syncXml)
        {
            SynchronizeResponse result;
            try
            {
                var tcs = new TaskCompletionSource<SynchronizeResponse>();
                var myClient = client;

                myClient.SynchronizeRestockCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new SynchronizeResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SynchronizeRestock: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Builds a more detailed message: the outer message plus, when present,
                        // the inner exception's ToString, which includes its type, message and
                        // stack trace. Example: a wrapped FaultException gives "Exception in
                        // SynchronizeRestock: <outer message> Inner Exception:
                        // System.ServiceModel.FaultException: <fault text> ..." followed by its
                        // stack.
                        var msg = ex.Message;
                        // The check keeps the " Inner Exception: " suffix off messages with no
                        // inner exception; after it, the null-conditional on the next line can no
                        // longer matter.
                        if (ex.InnerException != null)
                            msg += " Inner Exception: " + ex.InnerException?.ToString();

                        var rsp = new SynchronizeResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SynchronizeRestock: " + msg,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            // A nested timeout still replaces the detailed message with the
                            // timeout's own short message and marks the result as Failure.
                            rsp = new SynchronizeResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SynchronizeRestock: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Uses the proxy's SynchronizeRestock operation; the current Timeout applies
                // because this method does not raise it.
                myClient.SynchronizeRestockAsync(credential, syncXml);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new SynchronizeResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Uploads an array of asset photos. The array is copied into an ObservableCollection
        /// because that is the parameter type the proxy operation takes. A null array makes the
        /// ObservableCollection constructor throw ArgumentNullException, and the outer catch
        /// returns it as ResponseCode.Exception without calling the service.
        /// </summary>
        public async Task<BaseResponse> SaveRestockPhoto(Credential credential, SyncAssetPhotoModel[] assetPhotos)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveRestockPhotoCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // Photo uploads run under the current Timeout, so a slow upload of many
                        // photos can end here after 180 seconds.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveRestockPhoto: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveRestockPhoto: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveRestockPhoto: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The copy keeps the array's order. An empty array gives an empty collection,
                // which is still sent.
                myClient.SaveRestockPhotoAsync(credential, new ObservableCollection<SyncAssetPhotoModel>(assetPhotos));

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Uploads one inventory-transfer photo model under the current Timeout and returns a
        /// BaseResponse. result starts as null, but every path below assigns it before the return.
        /// </summary>
        public async Task<BaseResponse> SaveInvTransferPhoto(Credential credential, InvTransferPhotoModel invTransferPhoto)
        {
            BaseResponse result = null;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveInvTransferPhotoCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveInvTransferPhoto: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // BaseResponse carries only status, message and exception, so this
                        // response matches the service's success shape apart from its status.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveInvTransferPhoto: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveInvTransferPhoto: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The model is passed as given; this method builds no collection and applies no
                // size limit.
                myClient.SaveInvTransferPhotoAsync(credential, invTransferPhoto);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            

            return result;
        }

        /// <summary>
        /// Requests a DEX report for assetId. restockId is nullable, and null is forwarded as null
        /// rather than replaced with 0, so the service decides what a missing restock means. The
        /// current Timeout applies.
        /// </summary>
        public async Task<DexReportResponse> DexReport(Credential credential, int assetId, int? restockId)
        {
            DexReportResponse result;
            try
            {
                var tcs = new TaskCompletionSource<DexReportResponse>();
                var myClient = client;

                myClient.DexReportCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // Failure here means no answer within the binding timeout; the report
                        // payload stays at its default.
                        var rsp = new DexReportResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in DexReport: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new DexReportResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in DexReport: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new DexReportResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in DexReport: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // All three arguments go to the proxy in the same order; assetId is an int and
                // restockId an int?, so swapping them would not compile.
                myClient.DexReportAsync(credential, assetId, restockId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new DexReportResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Fetches the current inventory of one asset by assetId in a
        /// CurrentAssetInventoryResponse, under the current Timeout.
        /// </summary>
        public async Task<CurrentAssetInventoryResponse> CurrentAssetInventory(Credential credential, int assetId)
        {
            CurrentAssetInventoryResponse result;
            try
            {
                var tcs = new TaskCompletionSource<CurrentAssetInventoryResponse>();
                var myClient = client;

                myClient.CurrentAssetInventoryCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new CurrentAssetInventoryResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in CurrentAssetInventory: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Built with ResponseCode.Exception first; the chain search below may turn
                        // it into a timeout Failure.
                        var rsp = new CurrentAssetInventoryResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in CurrentAssetInventory: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new CurrentAssetInventoryResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in CurrentAssetInventory: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // assetId is sent as given, with no check that it is positive.
                myClient.CurrentAssetInventoryAsync(credential, assetId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new CurrentAssetInventoryResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Sends one SyncInvTransferModel and returns an InvTransferResponse. It keeps the current
        /// Timeout, unlike GetInvTransfer, which returns the same response type but raises the
        /// timeout to 20 minutes.
        /// </summary>
        public async Task<InvTransferResponse> SaveInvTransfer(Credential credential, SyncInvTransferModel invTransfer)
        {
            InvTransferResponse result;
            try
            {
                var tcs = new TaskCompletionSource<InvTransferResponse>();
                var myClient = client;

                myClient.SaveInvTransferCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // A timeout leaves it unknown whether the transfer was saved on the
                        // service; this response reports only that no answer arrived.
                        var rsp = new InvTransferResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveInvTransfer: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new InvTransferResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveInvTransfer: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new InvTransferResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveInvTransfer: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The model is forwarded unchanged, and the service's reply becomes the result.
                myClient.SaveInvTransferAsync(credential, invTransfer);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new InvTransferResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Reads one transfer by invTransferId under the 20-minute timeout. Its handler has a
        /// single catch-all, so a timeout, even a directly thrown one, is reported as
        /// ResponseCode.Exception, never Failure. The message uses ex.ToString(), so it carries the
        /// exception type, inner exceptions and stack trace, not just the message.
        /// </summary>
        public async Task<InvTransferResponse> GetInvTransfer(Credential credential, int invTransferId)
        {
            // Raised before the proxy is built so the 20-minute limit applies to this call.
            Timeout = longTimeout;

            InvTransferResponse result;
            try
            {
                var tcs = new TaskCompletionSource<InvTransferResponse>();
                var myClient = client;
                myClient.GetInvTransferCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (Exception ex)
                    {
                        // ToString includes the inner exceptions, so the wrapped service error
                        // appears in ErrorMessage without the chain search the other methods use.
                        var rsp = new InvTransferResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetInvTransfer: " + ex.ToString(),
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                };
                myClient.GetInvTransferAsync(credential, invTransferId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                // The outer catch, by contrast, keeps only ex.Message.
                result = new InvTransferResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                // Resets to 180 seconds after the call, whatever Timeout held before it.
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Like GetInvTransfer but returns the full InvTransferModel wrapped in
        /// Response&lt;InvTransferModel&gt;, under the 20-minute timeout. Both its handler catch
        /// and its outer catch put ex.ToString() into ErrorMessage, so every failure message here
        /// includes a stack trace, and timeouts are reported as Exception.
        /// </summary>
        public async Task<Response<InvTransferModel>> GetCompleteInvTransfer(Credential credential, int invTransferId)
        {
            Timeout = longTimeout;

            Response<InvTransferModel> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<InvTransferModel>>();
                var myClient = client;
                myClient.GetCompleteInvTransferCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (Exception ex)
                    {
                        // A single catch-all handles timeouts as well; callers cannot tell a
                        // timeout from other errors by Response alone here, only by the type of
                        // the Exception it holds.
                        var rsp = new Response<InvTransferModel>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetCompleteInvTransfer: " + ex.ToString(),
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                };
                myClient.GetCompleteInvTransferAsync(credential, invTransferId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                // Unlike most outer catches in this class, this one stores the full ToString text
                // instead of ex.Message.
                result = new Response<InvTransferModel>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.ToString(),
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Returns a note string for orderId as Response&lt;string&gt; under the 20-minute timeout.
        /// As in GetCompleteInvTransfer, every failure is ResponseCode.Exception with ex.ToString()
        /// as its message, so a timeout cannot be told apart from other errors by Response alone.
        /// </summary>
        public async Task<Response<string>> GetSalesOrderArProcessNote(Credential credential, int orderId)
        {
            // Must be set before the client read below for the 20-minute limit to reach this
            // proxy.
            Timeout = longTimeout;

            Response<string> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<string>>();
                var myClient = client;
                myClient.GetSalesOrderArProcessNoteCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new Response<string>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetSalesOrderArProcessNote: " + ex.ToString(),
                            Exception = ex
                        };
                        GetTimeOutException(ex.InnerException);
                        tcs.SetResult(rsp);
                    }
                };
                // orderId is sent unchanged; on success the string payload comes straight from the
                // service.
                myClient.GetSalesOrderArProcessNoteAsync(credential, orderId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<string>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.ToString(),
                    Exception = ex
                };
            }
            finally
            {
                // Restores 180 seconds on every exit path.
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Saves one ProductBarcodeModel under the current Timeout and returns a BaseResponse with
        /// the service's status.
        /// </summary>
        public async Task<BaseResponse> SaveProductBarcode(Credential credential, ProductBarcodeModel productBarcode)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveProductBarcodeCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // A timeout is reported as Failure, so a retry could send the same barcode
                        // again; this method does not track what was sent.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveProductBarcode: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveProductBarcode: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveProductBarcode: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The model is passed as given, with no local check.
                myClient.SaveProductBarcodeAsync(credential, productBarcode);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Saves one SyncPlanogramBuilderDetailModel, the machine lane detail, under the current
        /// Timeout and returns a BaseResponse.
        /// </summary>
        public async Task<BaseResponse> SaveMachineLane(Credential credential, SyncPlanogramBuilderDetailModel machineLaneDetail)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveMachineLaneCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveMachineLane: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // The initializer ends on the next line with a lone semicolon; it is still
                        // one statement.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveMachineLane: " + ex.Message,
                            Exception = ex
                        }
                        ;
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveMachineLane: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Forwards the detail model unchanged to the proxy's SaveMachineLane operation.
                myClient.SaveMachineLaneAsync(credential, machineLaneDetail);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Looks up an asset by its asset number string and returns an AssetModelResponse under the
        /// current Timeout. The string is not trimmed or checked here, so the service decides how
        /// it matches. GetAssetByCommsNumber returns the same response type for a lookup by comms
        /// number.
        /// </summary>
        public async Task<AssetModelResponse> GetAssetByAssetNumber(Credential credential, string assetNumber)
        {
            AssetModelResponse result;
            try
            {
                var tcs = new TaskCompletionSource<AssetModelResponse>();
                var myClient = client;

                myClient.GetAssetByAssetNumberCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new AssetModelResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetAssetByAssetNumber: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On a non-timeout error the AssetModelResponse carries no asset, only the
                        // Exception status.
                        var rsp = new AssetModelResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetAssetByAssetNumber: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new AssetModelResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetAssetByAssetNumber: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // assetNumber goes to the service exactly as the caller passed it, including any
                // surrounding spaces or letter case.
                myClient.GetAssetByAssetNumberAsync(credential, assetNumber);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new AssetModelResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Same lookup as GetAssetByAssetNumber, keyed by commsNumber instead, with the same
        /// response type and the current Timeout.
        /// </summary>
        public async Task<AssetModelResponse> GetAssetByCommsNumber(Credential credential, string commsNumber)
        {
            AssetModelResponse result;
            try
            {
                var tcs = new TaskCompletionSource<AssetModelResponse>();
                var myClient = client;

                myClient.GetAssetByCommsNumberCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // Timeout responses name GetAssetByCommsNumber, so logs separate this
                        // lookup from the asset-number one.
                        var rsp = new AssetModelResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetAssetByCommsNumber: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new AssetModelResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetAssetByCommsNumber: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new AssetModelResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetAssetByCommsNumber: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // commsNumber is passed unchanged; null or empty values reach the service.
                myClient.GetAssetByCommsNumberAsync(credential, commsNumber);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new AssetModelResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Sends a SyncAssetCommsDeviceNumberModel for the service to process and returns a
        /// BaseResponse, under the current Timeout.
        /// </summary>
        public async Task<BaseResponse> ProcessCommsDeviceNumber(Credential credential, SyncAssetCommsDeviceNumberModel assetWithCommsInfo)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.ProcessCommsDeviceNumberCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in ProcessCommsDeviceNumber: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // The status starts as Exception; the chain search below can turn it into
                        // a timeout Failure.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in ProcessCommsDeviceNumber: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in ProcessCommsDeviceNumber: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The model is forwarded as given; any link between its asset and the comms number
                // is handled by the service.
                myClient.ProcessCommsDeviceNumberAsync(credential, assetWithCommsInfo);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Fetches the image of one product by productId in a ProductImageResponse. Image data can
        /// be large, yet this method keeps the current Timeout rather than the 20-minute one.
        /// </summary>
        public async Task<ProductImageResponse> GetProductImage(Credential credential, int productId)
        {
            ProductImageResponse result;
            try
            {
                var tcs = new TaskCompletionSource<ProductImageResponse>();
                var myClient = client;

                myClient.GetProductImageCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // The image payload stays at its default on this path, so callers must
                        // check Response first.
                        var rsp = new ProductImageResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetProductImage: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new ProductImageResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetProductImage: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new ProductImageResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetProductImage: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // productId is sent unchanged, with no range check.
                myClient.GetProductImageAsync(credential, productId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new ProductImageResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Fetches images for several products named in one productIds string and returns a
        /// ProductImagesResponse. The string's format is agreed between the caller and the service;
        /// it is passed unchanged, and an empty string is still sent.
        /// </summary>
        public async Task<ProductImagesResponse> GetProductImages(Credential credential, string productIds)
        {
            ProductImagesResponse result;
            try
            {
                var tcs = new TaskCompletionSource<ProductImagesResponse>();
                var myClient = client;

                myClient.GetProductImagesCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new ProductImagesResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetProductImages: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // As in GetProductImage, a failed call returns no image data, only status
                        // and message.
                        var rsp = new ProductImagesResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetProductImages: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new ProductImagesResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetProductImages: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Like GetProductImage, this call keeps the current Timeout even though it may
                // return several images.
                myClient.GetProductImagesAsync(credential, productIds);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new ProductImagesResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Saves one DexLog record under the current Timeout and returns a BaseResponse.
        /// </summary>
        public async Task<BaseResponse> SaveDexLog(Credential credential, DexLog dexLog)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveDexLogCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveDexLog: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Non-timeout errors keep ResponseCode.Exception and the wrapper's message
                        // unless the chain search finds a timeout.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveDexLog: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveDexLog: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The log object is forwarded unchanged to the proxy.
                myClient.SaveDexLogAsync(credential, dexLog);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Requests a driver report for the given ReportParams and returns a DriverReportResponse
        /// under the current Timeout.
        /// </summary>
        public async Task<DriverReportResponse> GetDriverReport(Credential credential, ReportParams reportParams)
        {
            DriverReportResponse result;
            try
            {
                var tcs = new TaskCompletionSource<DriverReportResponse>();
                var myClient = client;

                myClient.GetDriverReportCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // If producing the report takes the service longer than the current
                        // Timeout, the result is Failure with the timeout message.
                        var rsp = new DriverReportResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetDriverReport: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new DriverReportResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetDriverReport: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new DriverReportResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetDriverReport: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // reportParams is passed as given; this method sets no defaults for it.
                myClient.GetDriverReportAsync(credential, reportParams);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new DriverReportResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Saves one SyncProductImageModel under the current Timeout and returns a BaseResponse.
        /// </summary>
        public async Task<BaseResponse> SaveProductImage(Credential credential, SyncProductImageModel pim)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveProductImageCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveProductImage: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Same fallback as the other handlers: Exception status with the outer
                        // message, replaced by Failure if a timeout is nested.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveProductImage: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveProductImage: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The image model is sent as one parameter; no splitting or compression is done
                // here.
                myClient.SaveProductImageAsync(credential, pim);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Uploads a whole database as a byte array, with isRecoveryDatabase marking its kind, and
        /// returns a BaseResponse. It keeps the current Timeout, so a large upload has 180 seconds,
        /// or 5 under UseFastTimeOut, unless Timeout was raised before the call.
        /// </summary>
        public async Task<BaseResponse> SendDatabase(Credential credential, byte[] database, bool isRecoveryDatabase)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SendDatabaseCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // A timed-out upload returns Failure; whether the service stored any of
                        // the data is not known here.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SendDatabase: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SendDatabase: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SendDatabase: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The byte array is passed by reference to the proxy; it is not copied or checked
                // for null here.
                myClient.SendDatabaseAsync(credential, database, isRecoveryDatabase);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Sends a SyncAccountEmailModel for the service to email and returns a BaseResponse, under
        /// the current Timeout.
        /// </summary>
        public async Task<BaseResponse> SendAccountEmail(Credential credential, SyncAccountEmailModel accountEmailModel)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SendAccountEmailCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SendAccountEmail: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Failure or Exception here says only that the call failed; nothing here
                        // shows whether an email went out.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SendAccountEmail: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SendAccountEmail: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The model is forwarded unchanged.
                myClient.SendAccountEmailAsync(credential, accountEmailModel);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Sends only the credential and returns the service's integer answer in an
        /// IntegerResponse, under the current Timeout.
        /// </summary>
        public async Task<IntegerResponse> UseEmailLogin(Credential credential)
        {
            IntegerResponse result;
            try
            {
                var tcs = new TaskCompletionSource<IntegerResponse>();
                var myClient = client;

                myClient.UseEmailLoginCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // The integer payload keeps its default on this path, so a 0 read without
                        // checking Response can be mistaken for a real answer.
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in UseEmailLogin: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in UseEmailLogin: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new IntegerResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in UseEmailLogin: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // No other argument is sent; the answer depends on the credential alone.
                myClient.UseEmailLoginAsync(credential);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new IntegerResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Sends an array of MarketProductCountModel records, using the same
        /// array-to-ObservableCollection copy as SaveRestockPhoto. A null array throws
        /// ArgumentNullException in that copy, before any call, and comes back as
        /// ResponseCode.Exception.
        /// </summary>
        public async Task<BaseResponse> SaveMarketProductCount(Credential credential, MarketProductCountModel[] marketProductCounts)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveMarketProductCountCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveMarketProductCount: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Error responses here cover the whole batch; no per-record status is
                        // built.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveMarketProductCount: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveMarketProductCount: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The copy keeps the array's order and sends every element, including an empty
                // batch.
                myClient.SaveMarketProductCountAsync(credential, new ObservableCollection<MarketProductCountModel>(marketProductCounts));

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Uploads a crash log string and returns a BaseResponse under the current Timeout. Errors
        /// are returned, not thrown, so a caller reporting a crash gets no second exception from
        /// this method.
        /// </summary>
        public async Task<BaseResponse> SaveCrashLog(Credential credential, string crashLog)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveCrashLogCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveCrashLog: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // The Exception property keeps the original error object for callers that
                        // want more than the message.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveCrashLog: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveCrashLog: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The log text is sent unchanged and is not limited in length here.
                myClient.SaveCrashLogAsync(credential, crashLog);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Retrieves a database named by filename and returns it in a LoginResponse, the same type
        /// DoDriverLogin returns. It runs under the 20-minute timeout, which is set before the
        /// proxy is built and reset in finally.
        /// </summary>
        public async Task<LoginResponse> RetrieveDatabase(Credential credential, string filename)
        {
            // Raised first so the proxy built below can wait up to 20 minutes for the reply.
            Timeout = longTimeout;

            LoginResponse result;
            try
            {
                var tcs = new TaskCompletionSource<LoginResponse>();
                var myClient = client;

                myClient.RetrieveDatabaseCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // On timeout the LoginResponse has only status fields set.
                        var rsp = new LoginResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in RetrieveDatabase: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new LoginResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in RetrieveDatabase: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new LoginResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in RetrieveDatabase: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // filename is sent as given; no path handling is done here.
                myClient.RetrieveDatabaseAsync(credential, filename);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new LoginResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                // Back to 180 seconds on every exit.
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Asks whether a stored procedure named procName exists and returns a BooleanResponse
        /// under the current Timeout. result starts as an empty BooleanResponse, but every path
        /// below replaces it, so that initial object is never returned.
        /// </summary>
        public async Task<BooleanResponse> SqlProcExists(Credential credential, string procName)
        {
            BooleanResponse result = new BooleanResponse();
            try
            {
                var tcs = new TaskCompletionSource<BooleanResponse>();
                var myClient = client;

                myClient.SqlProcExistsCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // A timeout gives Failure, and the boolean payload keeps its default, so
                        // it must not be read as "does not exist" without checking Response.
                        var rsp = new BooleanResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SqlProcExists: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new BooleanResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SqlProcExists: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BooleanResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SqlProcExists: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // procName is sent unchanged; this method does not check or quote it.
                myClient.SqlProcExistsAsync(credential, procName);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BooleanResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Sends a list of SyncAccountStandardOrderPar records through the proxy's
        /// SaveStandingOrderPar operation; the error messages use this wrapper's name,
        /// SaveStandardOrderPar. The List is copied into an ObservableCollection, and a null list
        /// throws ArgumentNullException there and is returned as ResponseCode.Exception.
        /// </summary>
        public async Task<BaseResponse> SaveStandardOrderPar(Credential credential, List<SyncAccountStandardOrderPar> asops)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                // The event subscribed to is SaveStandingOrderParCompleted, matching the operation
                // started below, not the wrapper's name.
                myClient.SaveStandingOrderParCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveStandardOrderPar: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveStandardOrderPar: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveStandardOrderPar: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The copy keeps the list's order; changes to the caller's list after this line do
                // not affect what is sent.
                myClient.SaveStandingOrderParAsync(credential, new ObservableCollection<SyncAccountStandardOrderPar>(asops));

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Fetches route food orders for the credential and FromDate in a RouteFoodOrderResponse.
        /// It runs under the 20-minute timeout, restored to 180 seconds in finally.
        /// </summary>
        public async Task<RouteFoodOrderResponse> GetRouteFoodOrders(Credential credential, DateTime FromDate)
        {
            // Raised before the proxy read; an earlier Timeout value set by the caller is
            // overwritten and not restored.
            Timeout = longTimeout;

            RouteFoodOrderResponse result;
            try
            {
                var tcs = new TaskCompletionSource<RouteFoodOrderResponse>();
                var myClient = client;

                myClient.GetRouteFoodOrdersCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new RouteFoodOrderResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetRouteFoodOrders: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Non-timeout errors stay ResponseCode.Exception with the method-name
                        // prefix.
                        var rsp = new RouteFoodOrderResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetRouteFoodOrders: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new RouteFoodOrderResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetRouteFoodOrders: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // FromDate is forwarded as the DateTime passed in, with no conversion here.
                myClient.GetRouteFoodOrdersAsync(credential, FromDate);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new RouteFoodOrderResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Fetches one food order identified by six values (Id, MenuId, AssetId, AccountId,
        /// LocationId, DeliveryDate) under the 20-minute timeout. They are forwarded in the order
        /// the proxy expects, and since five of them are int, swapping two would compile and query
        /// a different order.
        /// </summary>
        public async Task<FoodOrderResponse> GetFoodOrder(Credential credential, int Id, int MenuId, int AssetId, int AccountId, int LocationId, DateTime DeliveryDate)
        {
            // Set before the proxy exists so the 20-minute limit is part of its binding.
            Timeout = longTimeout;

            FoodOrderResponse result;
            try
            {
                var tcs = new TaskCompletionSource<FoodOrderResponse>();
                var myClient = client;

                myClient.GetFoodOrderCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // A timeout leaves the order payload at its default.
                        var rsp = new FoodOrderResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetFoodOrder: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new FoodOrderResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetFoodOrder: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new FoodOrderResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetFoodOrder: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Argument order here must match the proxy operation's parameters exactly; the
                // compiler cannot catch a swap between the int ids.
                myClient.GetFoodOrderAsync(credential, Id, MenuId, AssetId, AccountId, LocationId, DeliveryDate);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new FoodOrderResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Saves a FoodOrderModel and returns an IntegerResponse. It uses the current Timeout, not
        /// the 20-minute one that GetFoodOrder uses.
        /// </summary>
        public async Task<IntegerResponse> SaveFoodOrder(Credential credential, FoodOrderModel foodOrder)
        {
            IntegerResponse result;
            try
            {
                var tcs = new TaskCompletionSource<IntegerResponse>();
                var myClient = client;

                myClient.SaveFoodOrderCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // After a timeout the order may or may not exist on the service, and the
                        // integer payload keeps its default.
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveFoodOrder: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveFoodOrder: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new IntegerResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveFoodOrder: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The model is forwarded unchanged.
                myClient.SaveFoodOrderAsync(credential, foodOrder);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new IntegerResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Uploads GPS data as an XML string and returns a BaseResponse under the current Timeout.
        /// </summary>
        public async Task<BaseResponse> SaveGpsData(Credential credential, string GPSDataXml)
        {
            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveGpsDataCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveGpsData: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // As elsewhere, the service's error text may be hidden behind the
                        // wrapper's message unless a timeout is found in the chain.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveGpsData: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveGpsData: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The XML string is sent unchanged; it is not parsed or checked here.
                myClient.SaveGpsDataAsync(credential, GPSDataXml);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Saves a SyncServiceCallModel and returns an IntegerResponse with the service's integer
        /// answer, under the current Timeout.
        /// </summary>
        public async Task<IntegerResponse> SaveServiceCall(Credential credential, SyncServiceCallModel serviceCall)
        {
            IntegerResponse result;
            try
            {
                var tcs = new TaskCompletionSource<IntegerResponse>();
                var myClient = client;

                myClient.SaveServiceCallCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // The integer payload is at its default here, so callers must check
                        // Response before using it.
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveServiceCall: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveServiceCall: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new IntegerResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveServiceCall: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The model goes to the proxy as given.
                myClient.SaveServiceCallAsync(credential, serviceCall);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new IntegerResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Performs a login with a DoLoginRequest under the 20-minute timeout and returns a
        /// DoVendSysLoginResponse. Its handler is the only one in this class that, when the wrapped
        /// error holds no timeout, replaces the message with the inner error's own message and
        /// marks the result Failure.
        /// </summary>
        public async Task<DoVendSysLoginResponse> VendSysDoLogin(Credential credential, DoLoginRequest request)
        {
            // Raised before the proxy is built; the finally block puts back 180 seconds.
            Timeout = longTimeout;

            DoVendSysLoginResponse result;
            try
            {
                var tcs = new TaskCompletionSource<DoVendSysLoginResponse>();
                var myClient = client;

                myClient.VendSysDoLoginCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new DoVendSysLoginResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in VendSysDoLogin: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Kept only when the thrown exception has no InnerException; otherwise one
                        // of the two branches below replaces it.
                        var rsp = new DoVendSysLoginResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in VendSysDoLogin: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new DoVendSysLoginResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in VendSysDoLogin: " + ex2.Message,
                                Exception = ex2
                            };
                        }
                        else if (ex2 != null)
                        {
                            // Reached whenever the wrapped error has an InnerException that holds
                            // no timeout, because GetTimeOutException then returns that
                            // InnerException itself. Example: e.Result throws a wrapper around a
                            // FaultException, so ex2 is the FaultException and the caller sees
                            // Failure with the fault's plain text and no "Exception in
                            // VendSysDoLogin" prefix.
                            rsp = new DoVendSysLoginResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // credential and request are forwarded unchanged to the VendSysDoLogin operation.
                myClient.VendSysDoLoginAsync(credential, request);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new DoVendSysLoginResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                // Resets to 180 seconds whether the login succeeded or failed.
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Lists warehouses through a GetWarehousesRequest and returns a GetWarehousesResponse,
        /// under the 20-minute timeout. It differs from GetWarehouses, which sends only the
        /// credential and keeps the current Timeout.
        /// </summary>
        public async Task<GetWarehousesResponse> VendSysGetWarehouses(Credential credential, GetWarehousesRequest request)
        {
            // Must run before the client read below.
            Timeout = longTimeout;

            GetWarehousesResponse result;
            try
            {
                var tcs = new TaskCompletionSource<GetWarehousesResponse>();
                var myClient = client;

                myClient.VendSysGetWarehousesCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new GetWarehousesResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in VendSysGetWarehouses: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Only the method name in the message separates these errors from those of
                        // GetWarehouses.
                        var rsp = new GetWarehousesResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in VendSysGetWarehouses: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new GetWarehousesResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in VendSysGetWarehouses: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Uses the proxy's VendSysGetWarehouses operation, not GetWarehouses.
                myClient.VendSysGetWarehousesAsync(credential, request);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new GetWarehousesResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests the service machines for a GetServiceMachinesRequest under the 20-minute
        /// timeout. It calls the proxy's GetServiceMachines operation, while its messages use the
        /// name VendSysGetServiceMachines.
        /// </summary>
        public async Task<Response<ServiceMachinesResponse>> VendSysGetServiceMachines(Credential credential, GetServiceMachinesRequest request)
        {
            // Set first so the new proxy carries the 20-minute limit.
            Timeout = longTimeout;

            Response<ServiceMachinesResponse> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ServiceMachinesResponse>>();
                var myClient = client;

                // The event name matches the proxy operation GetServiceMachines, not this
                // wrapper's name.
                myClient.GetServiceMachinesCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ServiceMachinesResponse>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in VendSysGetServiceMachines: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new Response<ServiceMachinesResponse>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in VendSysGetServiceMachines: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ServiceMachinesResponse>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in VendSysGetServiceMachines: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The request object is forwarded unchanged.
                myClient.GetServiceMachinesAsync(credential, request);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ServiceMachinesResponse>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests a single service machine for a GetServiceMachineRequest, through the proxy's
        /// GetServiceMachine operation, under the 20-minute timeout.
        /// </summary>
        public async Task<Response<ServiceMachineResponse>> VendSysGetServiceMachine(Credential credential, GetServiceMachineRequest request)
        {
            // Raised before the proxy read and reset in finally.
            Timeout = longTimeout;

            Response<ServiceMachineResponse> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ServiceMachineResponse>>();
                var myClient = client;

                myClient.GetServiceMachineCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ServiceMachineResponse>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in VendSysGetServiceMachine: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Errors keep the wrapper's name in the message, so logs show
                        // VendSysGetServiceMachine rather than the proxy operation's name.
                        var rsp = new Response<ServiceMachineResponse>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in VendSysGetServiceMachine: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ServiceMachineResponse>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in VendSysGetServiceMachine: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The request is passed as given.
                myClient.GetServiceMachineAsync(credential, request);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ServiceMachineResponse>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests a service machine forecast through the proxy's GetServiceMachineForecast
        /// operation, under the 20-minute timeout.
        /// </summary>
        public async Task<Response<ServiceMachineForecastResponse>> VendSysGetServiceMachineForecast(Credential credential, GetServiceMachineForecastRequest request)
        {
            // Must precede the client read for the longer limit to take effect.
            Timeout = longTimeout;

            Response<ServiceMachineForecastResponse> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ServiceMachineForecastResponse>>();
                var myClient = client;

                myClient.GetServiceMachineForecastCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ServiceMachineForecastResponse>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in VendSysGetServiceMachineForecast: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // As in the other handlers, ResponseCode.Exception is replaced by Failure
                        // only when the chain contains a TimeoutException.
                        var rsp = new Response<ServiceMachineForecastResponse>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in VendSysGetServiceMachineForecast: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ServiceMachineForecastResponse>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in VendSysGetServiceMachineForecast: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The forecast request is forwarded unchanged.
                myClient.GetServiceMachineForecastAsync(credential, request);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ServiceMachineForecastResponse>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Sends a reschedule request for one account asset: the current slot (accountId, routeId,
        /// locationId, scheduleDate), whether to service the asset (serviceAsset), the new date
        /// (newScheduleDate), an optional newRouteId, and assetId. It runs under the 20-minute
        /// timeout.
        /// </summary>
        public async Task<BaseResponse> SaveRescheduleAccountAsset(
            Credential credential,
            int accountId,
            int routeId,
            int locationId,
            DateTime scheduleDate,
            bool serviceAsset,
            DateTime newScheduleDate,
            int? newRouteId,
            int assetId)
        {
            // Set before the proxy is built so this call can wait up to 20 minutes.
            Timeout = longTimeout;

            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveRescheduleAccountAssetCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveRescheduleAccountAsset: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // A failed reschedule returns only status and message; which parts, if
                        // any, were applied is not reported here.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveRescheduleAccountAsset: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveRescheduleAccountAsset: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Arguments are positional and several share the type int or DateTime, so their
                // order must match the proxy operation exactly. A null newRouteId is forwarded as
                // null.
                myClient.SaveRescheduleAccountAssetAsync(credential,
                    accountId,
                    routeId,
                    locationId,
                    scheduleDate,
                    serviceAsset,
                    newScheduleDate,
                    newRouteId,
                    assetId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Asks the service to delete the restock restockId and returns a BaseResponse, under the
        /// 20-minute timeout. ApplyRestock has the same signature for the opposite action.
        /// </summary>
        public async Task<BaseResponse> DeleteRestock(Credential credential, int restockId)
        {
            // Raised before the proxy read and restored in finally.
            Timeout = longTimeout;

            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.DeleteRestockCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in DeleteRestock: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // After a timeout the restock may already be deleted on the service; the
                        // Failure status does not say.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in DeleteRestock: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in DeleteRestock: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // restockId is sent unchanged.
                myClient.DeleteRestockAsync(credential, restockId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Asks the service to apply the restock restockId, with the same shape and 20-minute
        /// timeout as DeleteRestock.
        /// </summary>
        public async Task<BaseResponse> ApplyRestock(Credential credential, int restockId)
        {
            // Set first so the proxy built below gets the 20-minute limit.
            Timeout = longTimeout;

            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.ApplyRestockCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in ApplyRestock: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // As with DeleteRestock, a timeout leaves it unknown whether the restock
                        // was applied.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in ApplyRestock: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in ApplyRestock: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // restockId goes to the proxy's ApplyRestock operation unchanged.
                myClient.ApplyRestockAsync(credential, restockId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Asks the service to upload details of assetId to an external interface and returns a
        /// BaseResponse, under the 20-minute timeout.
        /// </summary>
        public async Task<BaseResponse> UploadNayaxAssetDetailsToAPI(Credential credential, int assetId)
        {
            // Raised before the proxy is built so the service has up to 20 minutes to answer.
            Timeout = longTimeout;

            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.UploadNayaxAssetDetailsToAPICompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in UploadNayaxAssetDetailsToAPI: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Errors from the external upload reach this handler only as far as the
                        // service passes them back.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in UploadNayaxAssetDetailsToAPI: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in UploadNayaxAssetDetailsToAPI: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Only the credential and assetId are sent; the asset details are gathered by the
                // service.
                myClient.UploadNayaxAssetDetailsToAPIAsync(credential, assetId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Sends a SendEmailRequest to the service's SendErrorEmail operation and returns a
        /// BaseResponse, under the 20-minute timeout.
        /// </summary>
        public async Task<BaseResponse> SendErrorEmail(Credential credential, SendEmailRequest request)
        {
            // Set before the proxy read, then reset to 180 seconds in finally.
            Timeout = longTimeout;

            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SendErrorEmailCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SendErrorEmail: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // A failure to send the error email is itself returned as a response, not
                        // thrown.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SendErrorEmail: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SendErrorEmail: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The request is forwarded unchanged.
                myClient.SendErrorEmailAsync(credential, request);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Uploads a SyncSessionModel describing a route session and returns a BaseResponse, under
        /// the 20-minute timeout.
        /// </summary>
        public async Task<BaseResponse> SyncRouteSession(Credential credential, SyncSessionModel routeSession)
        {
            // Raised before the proxy is created so the whole upload has 20 minutes.
            Timeout = longTimeout;

            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SyncRouteSessionCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SyncRouteSession: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // The status starts as Exception; the chain search below may change it to
                        // Failure.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SyncRouteSession: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SyncRouteSession: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The session model is sent as given.
                myClient.SyncRouteSessionAsync(credential, routeSession);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Uploads debug text lines under the 20-minute timeout. The string array is copied into an
        /// ObservableCollection&lt;string&gt; for the proxy, and a null array throws
        /// ArgumentNullException there, returned as ResponseCode.Exception.
        /// </summary>
        public async Task<BaseResponse> SyncDebugInfo(Credential credential, string[] debugInfo)
        {
            // Set first so the proxy built below carries the 20-minute limit.
            Timeout = longTimeout;

            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SyncDebugInfoCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SyncDebugInfo: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Errors describe the upload as a whole; no line-by-line status is kept.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SyncDebugInfo: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SyncDebugInfo: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The copy keeps the lines' order, and null elements inside the array are copied
                // as they are.
                myClient.SyncDebugInfoAsync(credential, new ObservableCollection<string>(debugInfo));

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Sends invoiceNumber and routeId and returns the service's integer answer in an
        /// IntegerResponse, under the current Timeout.
        /// </summary>
        public async Task<IntegerResponse> GetValidInvoiceNumber(Credential credential, int invoiceNumber, int routeId)
        {
            IntegerResponse result;
            try
            {
                var tcs = new TaskCompletionSource<IntegerResponse>();
                var myClient = client;

                myClient.GetValidInvoiceNumberCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        // On timeout the integer payload stays at its default, so it must not be
                        // used as an invoice number without checking Response.
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetValidInvoiceNumber: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetValidInvoiceNumber: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new IntegerResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetValidInvoiceNumber: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Both ints are forwarded in this order, invoiceNumber then routeId; swapping them
                // would compile.
                myClient.GetValidInvoiceNumberAsync(credential, invoiceNumber, routeId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new IntegerResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Requests the available cash bags for routeId as
        /// Response&lt;AvailableRouteCashBagsResponse&gt;, under the current Timeout.
        /// </summary>
        public async Task<Response<AvailableRouteCashBagsResponse>> GetAvailableRouteCashBags(Credential credential, int routeId)
        {
            Response<AvailableRouteCashBagsResponse> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<AvailableRouteCashBagsResponse>>();
                var myClient = client;

                myClient.GetAvailableRouteCashBagsCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<AvailableRouteCashBagsResponse>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetAvailableRouteCashBags: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Only the outer Response wrapper is built on error; the inner
                        // AvailableRouteCashBagsResponse payload is left at its default.
                        var rsp = new Response<AvailableRouteCashBagsResponse>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetAvailableRouteCashBags: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<AvailableRouteCashBagsResponse>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetAvailableRouteCashBags: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // routeId is sent unchanged.
                myClient.GetAvailableRouteCashBagsAsync(credential, routeId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<AvailableRouteCashBagsResponse>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }

            return result;
        }

        /// <summary>
        /// Requests the service calls for the credential as Response&lt;ServiceCalls&gt;, under the
        /// 20-minute timeout. Its error messages use the text GetServiceServiceCalls, so that is
        /// the string to search for in logs.
        /// </summary>
        public async Task<Response<ServiceCalls>> GetServiceCalls(Credential credential)
        {
            // Raised before the proxy is built and reset to 180 seconds in finally.
            Timeout = longTimeout;

            Response<ServiceCalls> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ServiceCalls>>();
                var myClient = client;

                myClient.GetServiceCallsCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ServiceCalls>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetServiceServiceCalls: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // The message prefix here reads "Exception in GetServiceServiceCalls", as
                        // in the timeout branch.
                        var rsp = new Response<ServiceCalls>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetServiceServiceCalls: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ServiceCalls>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetServiceServiceCalls: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Only the credential is sent.
                myClient.GetServiceCallsAsync(credential);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ServiceCalls>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }
        
        /// <summary>
        /// Requests the details for a new service call as Response&lt;NewServiceCallDetails&gt;,
        /// under the 20-minute timeout.
        /// </summary>
        public async Task<Response<NewServiceCallDetails>> GetNewServiceCallDetails(Credential credential)
        {
            // Set before the proxy read so the longer limit reaches this call.
            Timeout = longTimeout;

            Response<NewServiceCallDetails> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<NewServiceCallDetails>>();
                var myClient = client;

                myClient.GetNewServiceCallDetailsCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<NewServiceCallDetails>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetNewServiceCallDetails: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On error the NewServiceCallDetails payload stays at its default.
                        var rsp = new Response<NewServiceCallDetails>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetNewServiceCallDetails: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<NewServiceCallDetails>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetNewServiceCallDetails: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The credential is the only argument.
                myClient.GetNewServiceCallDetailsAsync(credential);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<NewServiceCallDetails>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests the products available for service calls as a Response wrapping an
        /// ObservableCollection of TechnicianServiceCallProduct, under the 20-minute timeout.
        /// </summary>
        public async Task<Response<ObservableCollection<TechnicianServiceCallProduct>>> SearchServiceCallProducts(Credential credential)
        {
            // Must come before client is read below.
            Timeout = longTimeout;

            Response<ObservableCollection<TechnicianServiceCallProduct>> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<TechnicianServiceCallProduct>>>();
                var myClient = client;

                myClient.SearchServiceCallProductsCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<TechnicianServiceCallProduct>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SearchServiceCallProducts: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On error the collection payload stays at its default and is not an empty
                        // collection.
                        var rsp = new Response<ObservableCollection<TechnicianServiceCallProduct>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SearchServiceCallProducts: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<TechnicianServiceCallProduct>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SearchServiceCallProducts: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // No search text or filter is sent, only the credential.
                myClient.SearchServiceCallProductsAsync(credential);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<TechnicianServiceCallProduct>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Searches service-call assets using three ids (routeId, accountId, locationId) and three
        /// flags (includeInactive, onlyRemoteMonitored, onlyAssetsWithMenu), under the 20-minute
        /// timeout. The results come back as a Response wrapping an ObservableCollection of
        /// ServiceCallAsset.
        /// </summary>
        public async Task<Response<ObservableCollection<ServiceCallAsset>>> SearchServiceCallAssets(Credential credential, int routeId, int accountId, int locationId,
            bool includeInactive, bool onlyRemoteMonitored, bool onlyAssetsWithMenu)
        {
            // Raised before the proxy is created and restored in finally.
            Timeout = longTimeout;

            Response<ObservableCollection<ServiceCallAsset>> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<ServiceCallAsset>>>();
                var myClient = client;

                myClient.SearchServiceCallAssetsCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<ServiceCallAsset>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SearchServiceCallAssets: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Same fallback as elsewhere: Exception status unless a timeout is nested.
                        var rsp = new Response<ObservableCollection<ServiceCallAsset>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SearchServiceCallAssets: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<ServiceCallAsset>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SearchServiceCallAssets: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Arguments are positional: the three ints and the three bools must stay in this
                // order, because swapping two of the same type would compile and change the
                // search.
                myClient.SearchServiceCallAssetsAsync(credential, routeId, accountId, locationId, includeInactive, onlyRemoteMonitored, onlyAssetsWithMenu);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<ServiceCallAsset>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Lists the service-call machines of one warehouse, optionally including inactive ones, as
        /// a Response wrapping an ObservableCollection of ServiceCallAsset, the same type
        /// SearchServiceCallAssets returns. It runs under the 20-minute timeout.
        /// </summary>
        public async Task<Response<ObservableCollection<ServiceCallAsset>>> GetServiceCallWarehouseMachines(Credential credential, int warehouseId, bool includeInactive)
        {
            // Set first so the proxy below waits up to 20 minutes.
            Timeout = longTimeout;

            Response<ObservableCollection<ServiceCallAsset>> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<ServiceCallAsset>>>();
                var myClient = client;

                myClient.GetServiceCallWarehouseMachinesCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<ServiceCallAsset>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetServiceCallWarehouseMachines: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On error the asset collection stays at its default.
                        var rsp = new Response<ObservableCollection<ServiceCallAsset>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetServiceCallWarehouseMachines: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<ServiceCallAsset>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetServiceCallWarehouseMachines: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // warehouseId and includeInactive are forwarded unchanged.
                myClient.GetServiceCallWarehouseMachinesAsync(credential, warehouseId, includeInactive);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<ServiceCallAsset>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }
        
        /// <summary>
        /// Lists routes for one account, optionally including inactive ones, under the 20-minute
        /// timeout. The element type is written with its full namespace,
        /// VendSysMobile.DomainModel.RouteModel, so it is not confused with any other RouteModel in
        /// scope.
        /// </summary>
        public async Task<Response<ObservableCollection<VendSysMobile.DomainModel.RouteModel>>> GetServiceCallAccountRoutes(Credential credential, int accountId, bool includeInactive)
        {
            // Raised before the proxy read and reset in finally.
            Timeout = longTimeout;

            Response<ObservableCollection<VendSysMobile.DomainModel.RouteModel>> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<VendSysMobile.DomainModel.RouteModel>>>();
                var myClient = client;

                myClient.GetServiceCallAccountRoutesCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<VendSysMobile.DomainModel.RouteModel>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetServiceCallAccountRoutes: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On error the route collection stays at its default.
                        var rsp = new Response<ObservableCollection<VendSysMobile.DomainModel.RouteModel>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetServiceCallAccountRoutes: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<VendSysMobile.DomainModel.RouteModel>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetServiceCallAccountRoutes: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // accountId and includeInactive are sent as given.
                myClient.GetServiceCallAccountRoutesAsync(credential, accountId, includeInactive);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<VendSysMobile.DomainModel.RouteModel>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests the list of service-call complaints as a Response wrapping an
        /// ObservableCollection of TechnicianServiceCallComplaint, under the 20-minute timeout.
        /// result starts as null but is reassigned on every path.
        /// </summary>
        public async Task<Response<ObservableCollection<TechnicianServiceCallComplaint>>> GetServiceCallComplaints(Credential credential)
        {
            Response<ObservableCollection<TechnicianServiceCallComplaint>> result = null;
            // Set after the null initialisation but still before the proxy is built, which is the
            // order that matters.
            Timeout = longTimeout;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<TechnicianServiceCallComplaint>>>();
                var myClient = client;

                myClient.GetServiceCallComplaintsCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<TechnicianServiceCallComplaint>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetServiceCallComplaints: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On error the complaint collection stays at its default.
                        var rsp = new Response<ObservableCollection<TechnicianServiceCallComplaint>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetServiceCallComplaints: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<TechnicianServiceCallComplaint>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetServiceCallComplaints: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Only the credential is sent.
                myClient.GetServiceCallComplaintsAsync(credential);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<TechnicianServiceCallComplaint>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests the causes linked to one complaintId, the same kind of id that
        /// SaveServiceCallCause takes, under the 20-minute timeout. Its messages use the text
        /// GetServiceServiceCauses.
        /// </summary>
        public async Task<Response<ObservableCollection<TechnicianServiceCallCause>>> GetServiceCallCauses(Credential credential, int complaintId)
        {
            // Raised before the proxy is built.
            Timeout = longTimeout;

            Response<ObservableCollection<TechnicianServiceCallCause>> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<TechnicianServiceCallCause>>>();
                var myClient = client;

                myClient.GetServiceCallCausesCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<TechnicianServiceCallCause>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetServiceServiceCauses: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // The message prefix here is "Exception in GetServiceServiceCauses", as in
                        // the timeout branch.
                        var rsp = new Response<ObservableCollection<TechnicianServiceCallCause>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetServiceServiceCauses: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<TechnicianServiceCallCause>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetServiceServiceCauses: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // complaintId is forwarded unchanged.
                myClient.GetServiceCallCausesAsync(credential, complaintId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<TechnicianServiceCallCause>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests the corrections linked to one causeId, the same kind of id that
        /// SaveServiceCallCorrection takes, under the 20-minute timeout.
        /// </summary>
        public async Task<Response<ObservableCollection<TechnicianServiceCallCorrection>>> GetServiceCallCorrections(Credential credential, int causeId)
        {
            // Set first so the new proxy carries the 20-minute limit.
            Timeout = longTimeout;

            Response<ObservableCollection<TechnicianServiceCallCorrection>> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<TechnicianServiceCallCorrection>>>();
                var myClient = client;

                myClient.GetServiceCallCorrectionsCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<TechnicianServiceCallCorrection>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetServiceCallCorrections: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On error the correction collection stays at its default.
                        var rsp = new Response<ObservableCollection<TechnicianServiceCallCorrection>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetServiceCallCorrections: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<TechnicianServiceCallCorrection>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetServiceCallCorrections: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // causeId is sent unchanged.
                myClient.GetServiceCallCorrectionsAsync(credential, causeId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<TechnicianServiceCallCorrection>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests the list of service-call technicians for the credential, under the 20-minute
        /// timeout.
        /// </summary>
        public async Task<Response<ObservableCollection<ServiceCallTechnician>>> GetServiceCallTechnicians(Credential credential)
        {
            // Raised before the proxy read and restored in finally.
            Timeout = longTimeout;

            Response<ObservableCollection<ServiceCallTechnician>> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<ServiceCallTechnician>>>();
                var myClient = client;

                myClient.GetServiceCallTechniciansCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<ServiceCallTechnician>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetServiceCallTechnicians: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On error the technician collection stays at its default.
                        var rsp = new Response<ObservableCollection<ServiceCallTechnician>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetServiceCallTechnicians: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<ServiceCallTechnician>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetServiceCallTechnicians: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // Only the credential is sent.
                myClient.GetServiceCallTechniciansAsync(credential);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<ServiceCallTechnician>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Requests the photos of one service call by serviceCallId as a Response wrapping an
        /// ObservableCollection of ServiceCallPhoto. It runs under the 20-minute timeout, which
        /// leaves room for large image replies.
        /// </summary>
        public async Task<Response<ObservableCollection<ServiceCallPhoto>>> GetServiceCallPhotos(Credential credential, int serviceCallId)
        {
            // Must precede the client read for the longer limit to apply.
            Timeout = longTimeout;

            Response<ObservableCollection<ServiceCallPhoto>> result;
            try
            {
                var tcs = new TaskCompletionSource<Response<ObservableCollection<ServiceCallPhoto>>>();
                var myClient = client;

                myClient.GetServiceCallPhotosCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new Response<ObservableCollection<ServiceCallPhoto>>
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in GetServiceCallPhotos: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // On error the photo collection stays at its default.
                        var rsp = new Response<ObservableCollection<ServiceCallPhoto>>
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in GetServiceCallPhotos: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new Response<ObservableCollection<ServiceCallPhoto>>
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in GetServiceCallPhotos: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // serviceCallId is forwarded unchanged.
                myClient.GetServiceCallPhotosAsync(credential, serviceCallId);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new Response<ObservableCollection<ServiceCallPhoto>>
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Saves a new complaint text and returns an IntegerResponse, under the 20-minute timeout.
        /// SaveServiceCallCause takes a complaintId of the same kind.
        /// </summary>
        public async Task<IntegerResponse> SaveServiceCallComplaint(Credential credential, string complaint)
        {
            // Raised before the proxy is built.
            Timeout = longTimeout;

            IntegerResponse result;
            try
            {
                var tcs = new TaskCompletionSource<IntegerResponse>();
                var myClient = client;

                myClient.SaveServiceCallComplaintCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveServiceCallComplaint: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // After a timeout the complaint may exist on the service, but its integer
                        // is not known here.
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveServiceCallComplaint: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new IntegerResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveServiceCallComplaint: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The complaint text is sent unchanged, with no trimming or duplicate check.
                myClient.SaveServiceCallComplaintAsync(credential, complaint);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new IntegerResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Sends an UpdateServiceCallDetailsModel and returns a BaseResponse, under the 20-minute
        /// timeout.
        /// </summary>
        public async Task<BaseResponse> SaveServiceCallUpdates(Credential credential, UpdateServiceCallDetailsModel serviceCallUpdateDetails)
        {
            // Set before the proxy read and reset in finally.
            Timeout = longTimeout;

            BaseResponse result;
            try
            {
                var tcs = new TaskCompletionSource<BaseResponse>();
                var myClient = client;

                myClient.SaveServiceCallUpdatesCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveServiceCallUpdates: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // A failed update returns only status and message; partial updates are not
                        // reported here.
                        var rsp = new BaseResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveServiceCallUpdates: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new BaseResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveServiceCallUpdates: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // The update model is forwarded as given.
                myClient.SaveServiceCallUpdatesAsync(credential, serviceCallUpdateDetails);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new BaseResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Saves a cause text under complaintId and returns an IntegerResponse, under the 20-minute
        /// timeout. SaveServiceCallCorrection takes a causeId of the same kind.
        /// </summary>
        public async Task<IntegerResponse> SaveServiceCallCause(Credential credential, int complaintId, string cause)
        {
            // Raised before the proxy is created.
            Timeout = longTimeout;

            IntegerResponse result;
            try
            {
                var tcs = new TaskCompletionSource<IntegerResponse>();
                var myClient = client;

                myClient.SaveServiceCallCauseCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveServiceCallCause: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // Same fallback as elsewhere: Exception status unless a timeout is nested.
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveServiceCallCause: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new IntegerResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveServiceCallCause: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // complaintId comes before cause, matching the proxy operation's parameters.
                myClient.SaveServiceCallCauseAsync(credential, complaintId, cause);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new IntegerResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Saves a correction text under causeId and returns an IntegerResponse, under the
        /// 20-minute timeout.
        /// </summary>
        public async Task<IntegerResponse> SaveServiceCallCorrection(Credential credential, int causeId, string correction)
        {
            // Set first so the proxy gets the 20-minute limit; the finally block restores 180
            // seconds.
            Timeout = longTimeout;

            IntegerResponse result;
            try
            {
                var tcs = new TaskCompletionSource<IntegerResponse>();
                var myClient = client;

                myClient.SaveServiceCallCorrectionCompleted += (s, e) =>
                {
                    try
                    {
                        tcs.SetResult(e.Result);
                    }
                    catch (TimeoutException ex)
                    {
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Failure,
                            ErrorMessage = "Timeout Exception in SaveServiceCallCorrection: " + ex.Message,
                            Exception = ex
                        };
                        tcs.SetResult(rsp);
                    }
                    catch (Exception ex)
                    {
                        // After a timeout the correction may have been saved, but its integer is
                        // not known here.
                        var rsp = new IntegerResponse
                        {
                            Response = ResponseCode.Exception,
                            ErrorMessage = "Exception in SaveServiceCallCorrection: " + ex.Message,
                            Exception = ex
                        };
                        var ex2 = GetTimeOutException(ex.InnerException);
                        if (ex2 is TimeoutException)
                        {
                            rsp = new IntegerResponse
                            {
                                Response = ResponseCode.Failure,
                                ErrorMessage = "Timeout Exception in SaveServiceCallCorrection: " + ex2.Message,
                                Exception = ex2
                            };
                        }

                        tcs.SetResult(rsp);
                    }
                };
                // causeId comes before correction, matching the proxy operation's parameters.
                myClient.SaveServiceCallCorrectionAsync(credential, causeId, correction);

                result = await tcs.Task;
                myClient.CloseAsync();
                myClient = null;

                _ = result.Response;
            }
            catch (Exception ex)
            {
                result = new IntegerResponse
                {
                    Response = ResponseCode.Exception,
                    ErrorMessage = ex.Message,
                    Exception = ex
                };
            }
            finally
            {
                Timeout = regularTimeout;
            }

            return result;
        }

        /// <summary>
        /// Finds the first TimeoutException in an exception chain, starting with the exception
        /// passed in. The handlers pass e.Result's wrapper's InnerException and then test the
        /// returned value with "is TimeoutException". When no timeout is found, the exception
        /// passed in is returned, not null, which VendSysDoLogin relies on to reach its else
        /// branch.
        /// </summary>
        private Exception GetTimeOutException(Exception ex)
        {
            // Null comes back as null, and a TimeoutException comes back as itself, so a directly
            // wrapped timeout needs no loop.
            if (ex == null || ex is TimeoutException)
                return ex;

            // Walks a copy of the reference so that the original is still available to return if
            // no timeout turns up.
            Exception ex2 = ex;
            // Follows InnerException links until the chain ends. Example: CommunicationException,
            // then IOException, then TimeoutException returns the TimeoutException on the second
            // step; CommunicationException, then FaultException ends with no match.
            while (ex2.InnerException != null)
            {
                ex2 = ex2.InnerException;
                if (ex2 is TimeoutException)
                    return ex2;
            }

            // No timeout in the chain: returns the starting exception, so callers get a non-null
            // value whenever they passed one in.
            return ex;
        }
    }
}
