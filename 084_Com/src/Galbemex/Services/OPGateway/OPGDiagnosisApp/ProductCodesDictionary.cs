/*
 * Builds three lookup tables that map code strings to version strings, and fills all of them once
 * in the constructor. Each AddToStgProd call adds one entry to DictionaryProd and one to
 * DictionaryStg. Each AddToStgProdAcc call does the same through AddToStgProd and also adds one
 * entry to DictionaryAcc. With 21 AddToStgProd calls and 10 AddToStgProdAcc calls, DictionaryProd
 * and DictionaryStg each end with 31 entries and DictionaryAcc with 10. The dictionaries use the
 * default string comparer, so a lookup must match case and braces exactly as written.
 */
using System.Collections.Generic;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    public class ProductCodesDictionary
    {
        /// <summary>
        /// Keys are the codes passed as prodCode and values are the version strings. The setters
        /// are public, so a caller can replace any of the three tables after construction.
        /// </summary>
        public Dictionary<string, string> DictionaryProd { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> DictionaryAcc { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> DictionaryStg { get; set; } = new Dictionary<string, string>();
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so a code that appears twice
        /// in any one table makes construction fail.
        /// </summary>
        public ProductCodesDictionary()
        {

            AddToStgProd("{EC3D1BE0-B484-4A1C-ACFF-EA5209C8BF72}", "{E1B57D39-D5F4-4CF3-94F2-C9D7D43F71C0}", "7.4");
            AddToStgProd("{09191388-A370-42B2-8511-825EBB9FB383}", "{2709416D-3125-4DBF-93EE-CA40B63675DC}", "7.5");
            AddToStgProd("{87BDEEA6-E3C0-4024-B46E-63CE460E854E}", "{831B6DEB-2578-4DEC-8A7B-FAD30674BE37}", "7.6");
            AddToStgProd("{871EFBBB-69E7-4FDB-A0AE-7F881D783F54}", "{CBE98AF8-DA93-41A4-AAB6-1A48D637FE4C}", "7.7");
            AddToStgProd("{8515A923-AD6A-4156-B2D2-1C35A10EBA05}", "{4E2FFE72-4303-4818-9B27-CCC8A1CDA4AC}", "7.8");
            AddToStgProd("{C59E5344-8E55-48F1-BDCC-606D7DB65FA2}", "{DF4EB6D7-E441-43B2-94C5-6CCF50952CE6}", "8.0");
            AddToStgProd("{E8E3F90F-8FBA-4E77-95BF-BE69CE77CA2A}", "{F1EB073D-6F7A-433A-ACD1-40C444708809}", "8.1");
            AddToStgProd("{52724CBF-89B9-4CBD-A8BC-42AB1EDD9E29}", "{35BBE9AA-A9FB-4E7B-91BE-3382321DE7F9}", "8.2");
            AddToStgProd("{E321CF88-6B17-4C27-ACFD-A4F69147494A}", "{CC162482-1358-404E-8956-D4079255C1F0}", "8.3");
            AddToStgProd("{DB8B7FD1-D02A-4277-86EB-32387F466764}", "{AF8EDD04-1054-4A13-8C71-E7AB919E3CB8}", "8.4");
            AddToStgProd("{BE2ADDBD-66A5-4BD3-8738-BACFDA2FFCD9}", "{C7721D98-CF0E-4362-93AB-AC6BF67D5746}", "8.4.1");
            AddToStgProd("{7557D617-B78D-4F0E-8B6D-82DA06A7333C}", "{2515C818-9854-47BF-A0FC-5FF9D3E4D0A7}", "8.5");
            AddToStgProd("{DCE79241-6FFC-43CE-8525-33F2D036D50A}", "{F62E7005-57C8-4C53-A530-D92AD43D0520}", "8.6");

            // The argument order here is accCode, stgCode, prodCode, while AddToStgProd takes
            // stgCode first. In this call the second code goes into DictionaryStg and the third
            // into DictionaryProd, and all three map to "7.3".
            AddToStgProdAcc("{D7A91C2F-6536-4110-8503-536494520F3D}", "{BF57569F-AA7D-43C6-919A-579636139055}", "{9B84F600-0753-46D8-AEDA-B41DFED94544}", "7.3");
            AddToStgProdAcc("{E2A41D17-0B4B-447A-A8FB-3ED81B070FF8}", "{FE29DBC3-4055-40BC-A4D4-77D7435A3E0E}", "{450C6F1D-C66E-4DE0-9B78-E5883C71D1E7}", "7.0");
            AddToStgProdAcc("{0A86F3DB-55EC-4243-83FF-7256DDC55816}", "{FDED1053-6DC7-489F-9A4F-124B72D9E394}", "{035D1E82-4397-47EE-8715-16D4CAD71385}", "6.13");
            AddToStgProdAcc("{598E2FFE-B690-4761-9D36-E82004C14D38}", "{D9B2FC27-86B5-4DE5-B5CD-7D5FB6224FB8}", "{4B12D1FD-B744-452B-BE08-ED7B1D7A50AD}", "6.11.1");
            AddToStgProdAcc("{EFBAC225-AF28-4FAC-8DE4-0DE48FBA44DB}", "{D52B80F4-44AE-409A-8EBE-FCF545C77D3E}","{08C3454F-5C5C-4AF2-9C94-9DD03EA11BB7}", "6.11");
            AddToStgProdAcc("{C98DAB21-0A17-4EC4-B0CD-A78C5EFF53AA}", "{73D211C0-52DD-4268-8D8B-4DEE54EE4D11}","{5BCCABD7-580E-427F-B25C-BB0763299F79}", "6.10");
            AddToStgProdAcc("{3C4A2223-2425-4766-BB6F-E157EAF3C064}", "{DB5EEA30-6C76-4B28-8C3B-3C9469648E87}", "{B73A00AC-ECAD-4E39-B6F2-A0C57AFD699F}", "6.9");
            AddToStgProdAcc("{7CB2F91B-C1E3-4A64-91E2-0E4FC8C50BF4}", "{ED865E08-6907-4A01-BBF2-0894AC6A000D}", "{0A14BB74-ABE4-46B4-868E-39449A48CF8A}", "6.8");
            AddToStgProdAcc("{4A8D534A-795B-4282-AF6B-8DBC4D98EE11}", "{0F999C4C-98D3-4749-B90B-2596FA9C0530}","{81EF8F5D-51C7-43A3-8E8A-4835DF64E246}", "6.6");
            AddToStgProdAcc("{5B216C87-011C-41FF-9E9E-E887D2D398BA}", "{E2A28FF7-5DA7-460D-BD07-EDBDC9B62D3D}", "{60076E7F-9BD8-4EF5-BC0E-9B81E2C1CF30}", "6.5");

            AddToStgProd("{7E4216A7-659C-410A-8C90-CF75BDEE9CE2}", "{1755838B-573D-47DF-9122-E24658447BAE}", "6.3");
            AddToStgProd("{2402287C-4C63-4146-9401-FAF5D4E8C6B4}", "{72539E09-427E-4D88-9470-AEF569314818}", "6.2");
            AddToStgProd("{12137D9E-BBFD-4570-A242-CAE9BCEAF2E0}", "{F2CD62AC-5570-49C5-AFBE-8FB233F265B4}", "6.1");
            AddToStgProd("{BC0386E4-9278-4080-AB31-08ED7E1C5B66}", "{8750D5B8-56C3-4C0E-A5FD-5E518E59B236}", "6.0");
            AddToStgProd("{6A1D2FF8-C9FD-47D7-9298-E33149509878}", "{DAE4F8E9-EA9D-41ED-AD16-4DFD69451F66}", "5.6");
            AddToStgProd("{A94EE699-F59A-41AB-80C8-117D719D8D4F}", "{6027BE02-5007-4B3C-A29B-912D84E5C425}", "5.5");
            AddToStgProd("{6E424CAB-92AC-4F87-A917-CD45CA654C7C}", "{9A2BD2B0-87C8-4FC1-B2D7-9AC85020F891}", "5.4");
            AddToStgProd("{15335937-B956-4C14-ABE0-888900C3EC91}", "{8C7E9147-21B2-4780-849A-5D204D1DA60F}", "5.3");
        }

        private void AddToStgProd(string stgCode, string prodCode, string version)
        {
            // DictionaryProd is written before DictionaryStg. If the second Add throws, the first
            // entry stays, but the exception still escapes the constructor.
            DictionaryProd.Add(prodCode, version);
            DictionaryStg.Add(stgCode, version);
        }

        private void AddToStgProdAcc(string accCode, string stgCode, string prodCode, string version)
        {
            // Reusing AddToStgProd puts one version value under three different keys, one in each
            // table.
            AddToStgProd(stgCode, prodCode, version);
            DictionaryAcc.Add(accCode, version);
        }

    }
}
