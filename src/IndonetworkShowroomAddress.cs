/*
 * Holds a showroom's postal address with map coordinates as eight independent string properties: a
 * postal code, two address lines, locality, city, state, latitude and longitude. Every property
 * starts null and takes any text, with no parsing, trimming or checks, so the object keeps its
 * values in whatever form they arrive. A longer run of parameterless static methods comes before
 * them, each returning a fixed literal. They touch none of the properties and share no state, so
 * the order of calls never matters.
 */
using System;

namespace Obsalin
{
    /// <summary>
    /// Instances define no equality of their own, so two addresses with identical text still
    /// compare as different objects under the default reference equality.
    /// </summary>
    public class IndonetworkShowroomAddress
    {
        /// <summary>
        /// Each static method in this run returns its own literal passed through Trim. None of the
        /// literals has surrounding whitespace, so the result equals the literal and repeated calls
        /// always give an equal string.
        /// </summary>
        public static string f3f20aafd5fc0a422e3b5c83d3e1cfc8()
        {
            return "f7c831f1aed0dd39f1cb3db0ffedc40f".Trim();
        }
        public static string fc3fa62dad9ff4538d2fcb5896b5499e()
        {
            return "fa0b50bffdf78bff81566406fa0cec8b".Trim();
        }
        public static string f1dac466ad30c580f60a186dedaf1881()
        {
            return "fa143c341772f48f95fe2ac28f8ffaae".Trim();
        }
        public static string fb49f59111f912ca9f14f997d92fe42a()
        {
            return "ef3b92f3cd4ccc320cbf1172e51d6a30".Trim();
        }
        public static string f9bfe90e89256a3c59dff2650a10505f()
        {
            return "f2af8e66326af6c1262bfaaadceab983".Trim();
        }
        public static string f17a91240945d347f1f76229fdeeea65()
        {
            return "fcbb144a0f9fdc9647f3d6e67e621725".Trim();
        }
        public static string fc036959c6127d39d27bc69b9c0de995()
        {
            return "ff00149c8b539f75d90359da3ee3f3af".Trim();
        }
        public static string f3aa41f33f4a1dbf2ef84c96dce4ef5f()
        {
            return "fc44fb422a29b2f00e25b84000251e2b".Trim();
        }
        public static string a095af74ae3c145ebda9beff094be262()
        {
            return "b667022b4c477098085a166e7f64b048".Trim();
        }
        public static string fa79c89013b02867270cf2129ddd77f6()
        {
            return "fdb5920feefacaf329ffdfffb455f5cd".Trim();
        }
        public static string bfaa553b6545be04f4b00c246e7b7b3f()
        {
            return "f19ff0d79d71d27f77620636f6ff6b56".Trim();
        }
        public static string f4cb7583cd189d887fadcfbc31fa6fd3()
        {
            return "fb5d63d22e51ffd68f76067a4f8a1c8b".Trim();
        }
        public static string f1e3648631d09a503ffd1af9004fcf29()
        {
            return "f5ada1f57cb0cd8b887bf95577b5f601".Trim();
        }
        public static string f969e1009cf0aff5f62daa8cfce70ce2()
        {
            return "f903b629961bed037f0a3cf71bb06779".Trim();
        }
        public static string e8bdffbcdd0a7860ba4570fb9fb4795e()
        {
            return "ffd5e7f89ed374eeb33cfcbb8ccf7efa".Trim();
        }
        public static string fbf6cfebc0ba03fcff66a3f27afff7aa()
        {
            return "f84ecaca37494a01cc19f0c1e999af7c".Trim();
        }
        public static string b4fb524e77f3c373a60ae74e97f71388()
        {
            return "ce31af88e385b2d1dc6c47dd2726a4ad".Trim();
        }
        public static string ca4d902e1a8183b921247afbebd38a2f()
        {
            return "ffa02c2bc2d2a4e961273bd77afe80f5".Trim();
        }
        public static string bb9f0f0be92a7f367896e2eb2ca499e0()
        {
            return "b64b566df6c7c20167a8e7c739641d6b".Trim();
        }
        public static string bf47d642b0562b24fb54acef4d6013a7()
        {
            return "b1b54ce7393c62b6765adae3f535329a".Trim();
        }
        public static string b31af7c773636ad1ab8906dce38093b9()
        {
            return "bb462c60d45a9dc018fa3f3b2a0b12d2".Trim();
        }
        public static string d57b2b368444db29541d7436428fd970()
        {
            return "b9a3121681ca606e3e41a2db2fb1dadd".Trim();
        }
        public static string dbe92eea71631cda0c1ae3e5e8b4d280()
        {
            return "b930ecab8fd6ebedd6795c9b2069dd2f".Trim();
        }
        public static string ba173250f2eab4c5bb0f4bdbd48425c3()
        {
            return "b7dd6d989abfdcabe64cc7af2ded190b".Trim();
        }
        public static string b85cb596e9e4cb4471b61030dbb61e61()
        {
            return "e6416542e6b7691f7b0d877a6b76eddd".Trim();
        }
        public static string bcfdb6b998526dbfb59b240a07fcefc8()
        {
            return "f90a3cf156bda5cd3f38eaadd1f7bb73".Trim();
        }
        public static string ba068df3f51a80d2904471c63d133d77()
        {
            return "b3b78d1a0e3ea2dcbf43f0b272820ab7".Trim();
        }
        public static string c2dd74e5100106d84750c48fef0431ea()
        {
            return "d9529be5122e26adc72c54c6cb32415d".Trim();
        }
        public static string be18a188a036ca20a9f5b5afd53d3b1a()
        {
            return "b62d446ecb6f57798b73aad21f29ee52".Trim();
        }
        public static string bb0bf1188ef814f9b13cc95bf0014f01()
        {
            return "b8676b31ddeb4e9ca7fd787b67bc73f0".Trim();
        }
        public static string b22c478849fb971cc85b7a4bc93821b7()
        {
            return "cf2533716fe70a7bf7e3a08487451488".Trim();
        }
        public static string b5b33388b63fb5b2b4f57765e6bbd746()
        {
            return "b91c08ffd5fc5d50bb67b04c26b1ebef".Trim();
        }
        public static string f330e99b71e4a9bf00d216528d0e151e()
        {
            return "f000e501c0cfc967c90fc42922153800".Trim();
        }
        /// <summary>
        /// This is the last of the run. Like the rest it takes no input, so it can't fail or vary
        /// between calls.
        /// </summary>
        public static string d137af876f8327098fd9b43408282c95()
        {
            return "bc4bd48c921a5b99b76f8709bc9cc9bb".Trim();
        }
        /// <summary>
        /// Pincode is the only property that starts with a capital letter. The names stand as
        /// written and form the public surface, so renaming any of them changes every place that
        /// reads or sets it by name.
        /// </summary>
        public string Pincode { get; set; }
        /// <summary>
        /// addressLine1 and addressLine2 are separate slots, and nothing requires the first to be
        /// filled before the second, so either may be null or empty.
        /// </summary>
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string locality { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        /// <summary>
        /// Coordinates are text, not numbers: a value such as "25.2" stays a string, so any
        /// arithmetic or map use has to parse it first, and null or empty text reaches that parser
        /// as given. Latitude and longitude are set independently, so one may be present without
        /// the other.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
    }
}
