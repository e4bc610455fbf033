/*
 * Gives the application its prediction lookup. It checks that description and authorization are
 * present, asks IPredictionApi for predictions, and maps the first result to the domain type. When
 * the API returns no result, it returns the injected fallback values instead, so a service error
 * yields fallback codes and not an exception. Only missing parameters and mapping failures surface
 * as exceptions from GetPrediction.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Common.Logging;
using DorleVan.Application.PredictionService.Interfaces;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Infrastructure.WebserviceBase;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Api;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Mapping;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService
{
    public class PredictionDataService : IPredictionDataService
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        private readonly IPredictionApi _predictionApi;
        private readonly PredictionFallbackValues _predictionFallbackValues;
        private readonly IPredictionDtoMapper _mapper;

        public PredictionDataService(IPredictionApi predictionApi, 
                                                                PredictionFallbackValues predictionFallbackValues,
                                                                IPredictionDtoMapper mapper)
        {
            _predictionApi = predictionApi;
            _predictionFallbackValues = predictionFallbackValues;
            _mapper = mapper;
        }
        
        public async Task<PredictedFieldContentOrFallback> GetPrediction(string description, string authorization, string diogenesName)
        {
            // Validation runs before any call, so a blank description or authorization never
            // reaches the service; diogenesName is not checked and may be null.
            AssertParametersPresent(description, authorization);

            PredictionResponse predictionResponse = await _predictionApi.GetPredictionResult(description, authorization, diogenesName);
            // A null response, a null Results list and an empty list all end here as null;
            // PredictionApi returns a null response on any failure. When there are several
            // results, all after the first are ignored.
            PredictionResult predictionResult = predictionResponse?.Results?.FirstOrDefault();

            if (predictionResult == null)
            {
                // Logs the fallback codes so that results produced without the service can be told
                // apart in the log.
                Logger.Warn($"Using prediction fallback values: " +
                            $"Use case: '{_predictionFallbackValues.FallbackValues.UseCase.Code}'; " +
                            $"Operation step: '{_predictionFallbackValues.FallbackValues.OperationStep.Code}'; " +
                            $"Symptom: '{_predictionFallbackValues.FallbackValues.Symptom.Code}'");
                // Every fallback path returns this same injected object.
                return _predictionFallbackValues.FallbackValues;
            }
            
            return _mapper.FromDto(predictionResult);
        }

        /// <summary>
        /// IsNullOrWhiteSpace treats null, "" and "   " alike. Each raises ApiException with status
        /// 400 naming the missing parameter, and description is checked first.
        /// </summary>
        private void AssertParametersPresent(string description, string authorization)
        {
            if (string.IsNullOrWhiteSpace(description))
            {
                throw new ApiException(400, $"Missing required parameter 'description' when calling {nameof(PredictionDataService)}->GetPrediction");
            }
            
            if (string.IsNullOrWhiteSpace(authorization))
            {
                throw new ApiException(400, $"Missing required parameter 'authorization' when calling {nameof(PredictionDataService)}->GetPrediction");
            }
        }

        // ReSharper disable once UnusedMethodReturnValue.Local
        private async Task CheckStatus()
        {
            try
            {
                StatusResponse statusResponse = await _predictionApi.GetStatus();
                if (statusResponse == null || !statusResponse.Status.Equals("up", StringComparison.InvariantCultureIgnoreCase))
                {
                    Logger.Warn("Prediction endpoint reports other status than 'up'. Trying to acquire predictions anyway.");
                }
            }
            catch (Exception e)
            {
                Logger.Error("Could not check prediction endpoint status. Trying to acquire predictions anyway.", e);
            }
        }
    }
}
