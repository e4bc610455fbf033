using System.Collections.Generic;
using System.Text;
using DorleVan.Domain.Common;

namespace DorleVan.Application.PredictionService
{
    /// <summary>
    /// This class is a value object for the PredictionServiceAuthorization
    /// </summary>
    public class PredictionServiceAuthorization : ValueObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PredictionServiceAuthorization"/> class.
        /// </summary>
        /// <param name="appId">application id</param>
        /// <param name="hardwareId">IPU id</param>
        /// <param name="licenseNumber">license of the customer</param>
        /// <param name="startKey">start key of the customer</param>
        public PredictionServiceAuthorization(string appId, string hardwareId, string licenseNumber, string startKey)
        {
            _appId = appId;
            _hardwareId = hardwareId;
            _licenseNumber = licenseNumber;
            _startKey = startKey;
            // A new 12-character random prefix is made for each instance, so each request string
            // differs.
            _rand = AlphaNumericNumberGenerator.RandomString(12);
        }

        /// <summary>
        /// gives back the 'authentication string', that handles all variables for the prediction service: random String, Diagnosis Device Information and start key
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // Plain concatenation with no separators. The fields are read back only by their
            // positions and lengths, so changing any field's width changes the string layout.
            sb.Append(_rand).Append(_appId).Append(_hardwareId).Append(_licenseNumber).Append(_startKey);
            return sb.ToString();
        }

        private readonly string _appId;
        private readonly string _hardwareId;
        private readonly string _licenseNumber;
        private readonly string _rand;
        private readonly string _startKey;

        /// <summary>
        /// Gets the atomic values.
        /// </summary>
        /// <returns>IEnumerable&lt;System.Object&gt;.</returns>
        protected override IEnumerable<object> GetAtomicValues()
        {
            yield return _rand;
            yield return _appId;
            yield return _hardwareId;
            yield return _licenseNumber;
            yield return _startKey;
        }
    }
}
