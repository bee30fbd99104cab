/*
 * Wraps one machine service forecast; it lacks the BaseResponse status fields.
 */
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	public class ServiceMachineForecastResponse
	{
        public MachineServiceForecast ServiceMachineForecast { get; set; }
	}
}
