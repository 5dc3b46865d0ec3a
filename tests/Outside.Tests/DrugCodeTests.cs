/*
 * Tests two drug-code helpers: pulling batch details out of a JSON reply, and reading the security
 * key's status when no key answers.
 */
using Evsatra.Base.DrugCode;
using Xunit;

namespace Outside.Tests
{
    public class DrugCodeTests
    {
        [Fact]
        public void RetBatchNoJoinsBatchDatesAndPackageOfTheFirstProduct()
        {
            string json = "{\"baseInfos\":{\"baseInfoList\":[{\"physicName\":\"阿莫西林\",\"proInfos\":[{\"proInfoList\":["
                + "{\"produceBatchNo\":\"B2301\",\"produceDate\":\"2023-01-05\",\"validEndDate\":\"2025-01-04\",\"pkgAmount\":\"24\"},"
                + "{\"produceBatchNo\":\"B2302\",\"produceDate\":\"2023-02-05\",\"validEndDate\":\"2025-02-04\",\"pkgAmount\":\"12\"}]}]}]}}";

            // Only the first product's first entry is used, its batch, produce date, valid-end
            // date and package amount joined by commas in that order; an empty baseInfoList gives
            // an empty string.
            Assert.Equal("B2301,2023-01-05,2025-01-04,24", new BillInfo().RetBatchNo(json));
            Assert.Equal("", new BillInfo().RetBatchNo("{\"baseInfos\":{\"baseInfoList\":[]}}"));
        }

        [Fact]
        public void SecurityDeviceStatusFailsWithAMessageWhenNoKeyAnswers()
        {
            string error;
            // When no key answers, CSHStatus returns false and fills error with a message.
            Assert.False(GlobalDrugCode.GetInstance().CSHStatus(out error));
            Assert.False(string.IsNullOrEmpty(error));
        }
    }
}
