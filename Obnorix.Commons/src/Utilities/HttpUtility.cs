/*
 * Performs synchronous HTTP GET and form-encoded POST calls with WebClient and returns an
 * HttpResult carrying a Success or Failure status plus the UTF-8 response text. GetHttpRequest and
 * PostHttpRequest both build their parameter string through Parameters2Url and turn an exception
 * from the transfer into Failure instead of throwing. The four JSON methods call one of these two,
 * copy its status, and parse the text into a typed model or a JObject only on Success, so a failed
 * call returns with Result left at its default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obnorix.Commons.Models;

namespace Obnorix.Commons.Utilities
{
    /// <summary>
    /// No state is shared between calls, since each request creates and disposes its own WebClient.
    /// JSON parsing in the wrapper methods sits outside any try, so malformed response text throws
    /// from JsonConvert to the caller even though the transfer reported Success.
    /// </summary>
    public class HttpUtility
    {
        /// <summary>
        /// GET and POST both pass this name to Encoding.GetEncoding on every request. The encoding
        /// decodes GET responses, encodes the POST body and decodes the POST response bytes.
        /// </summary>
        private static string ENCODING_UTF_8 = "UTF-8";
        /// <summary>
        /// 以Http Get方式请求数据
        /// </summary>
        /// <typeparam name="JsonModel">解析Json格式的Model</typeparam>
        /// <param name="url">请求的地址</param>
        /// <param name="dicParameters">请求的参数</param>
        /// <returns>HTask请求结果模型</returns>
        public static HttpResult<JsonModel> DeserializeGetRequest<JsonModel>(string url, 
            IDictionary<string, object> dicParameters)
        {
            // 使用Http Get获取数据
            HttpResult<string> result = GetHttpRequest(url, dicParameters);
            // 获取数据后定义返回结果值
            HttpResult<JsonModel> jsonResult = new HttpResult<JsonModel>();
            // 获取得到的Http请求状态
            jsonResult.HttpStatus = result.HttpStatus;
            // 如果Http请求成功，解析返回的数据字符串
            if (result.HttpStatus == HttpStatus.Success)
            {
                // 赋值请求成功状态
                jsonResult.HttpStatus = HttpStatus.Success;
                // 只析返回的数据对象模型
                jsonResult.Result = JsonConvert.DeserializeObject<JsonModel>(result.Result);
            }
            //返回模型转换成功或失败的数据
            return jsonResult;
        }

        /// <summary>
        /// 以Http Get方式请求数据
        /// </summary>
        /// <param name="url">请求的地址</param>
        /// <param name="dicParameters">请求的参数</param>
        /// <returns>JObject对象</returns>
        public static HttpResult<JObject> GetJsonRequest(string url, 
            IDictionary<string, object> dicParameters)
        {
            // 使用Http Get获取数据
            HttpResult<string> result = GetHttpRequest(url, dicParameters);
            // 获取数据后定义返回结果值
            HttpResult<JObject> jObjectResult = new HttpResult<JObject>();
            // 获取得到的Http请求状态
            jObjectResult.HttpStatus = result.HttpStatus;
            // 如果Http请求成功，解析返回的数据字符串
            if (result.HttpStatus == HttpStatus.Success)
            {
                // 赋值请求成功状态
                jObjectResult.HttpStatus = HttpStatus.Success;
                // 只析返回的数据对象模型
                jObjectResult.Result = JsonConvert.DeserializeObject<JObject>(result.Result);
            }
            //返回模型转换成功或失败的数据
            return jObjectResult;
        }

        /// <summary>
        /// 以Http Get方式请求数据
        /// </summary>
        /// <param name="url">请求的地址</param>
        /// <param name="dicParameters">请求的参数</param>
        /// <returns>HTask请求结果模型</returns>
        public static HttpResult<string> GetHttpRequest(string url, 
            IDictionary<string, object> dicParameters)
        {
            // 定义返回对象
            HttpResult<string> result = new HttpResult<string>();
            // 定义WebClient对象
            using (WebClient wc = new WebClient())
            {
                // 指定编码为UTF-8
                wc.Encoding = Encoding.GetEncoding(ENCODING_UTF_8);
                // 定义数据值
                string resultData = null;
                // Get方式访问API
                try
                {
                    // The string is built inside the try, so a null parameter dictionary makes the
                    // foreach in Parameters2Url throw and the call ends as Failure rather than as
                    // an exception.
                    string strPara = Parameters2Url(dicParameters);
                    resultData = wc.DownloadString(url + "?" + strPara);
                    // Status and Result are set only after the download returns. On failure Result
                    // keeps its null default and only the catch sets the status.
                    result.HttpStatus = HttpStatus.Success;
                    result.Result = resultData;
                }
                catch // 访问失败
                {
                    // 出现访问异常，Http状态为失败
                    result.HttpStatus = HttpStatus.Failure;
                }
                // 返回结果值
                return result;
            }
        }

        /// <summary>
        /// 以Http Post方式请求数据
        /// </summary>
        /// <typeparam name="JsonModel">解析Json格式的Model</typeparam>
        /// <param name="url">请求的地址</param>
        /// <param name="dicParameters">请求的参数</param>
        /// <returns>HTask请求结果模型</returns>
        public static HttpResult<JsonModel> DeserializePostRequest<JsonModel>(string url,
            IDictionary<string, object> dicParameters)
        {
            // 使用Post方式获取数据
            HttpResult<string> result = PostHttpRequest(url, dicParameters);
            // 获取数据后定义返回结果值
            HttpResult<JsonModel> jsonResult = new HttpResult<JsonModel>();
            // 获取得到的Http请求状态
            jsonResult.HttpStatus = result.HttpStatus;
            // 如果Http请求成功，解析返回的数据字符串
            if (result.HttpStatus == HttpStatus.Success)
            {
                // 赋值请求成功状态
                jsonResult.HttpStatus = HttpStatus.Success;
                // 只析返回的数据对象模型
                jsonResult.Result = JsonConvert.DeserializeObject<JsonModel>(result.Result);
            }
            //返回模型转换成功或失败的数据
            return jsonResult;
        }

        /// <summary>
        /// 以Http Post方式请求数据
        /// </summary>
        /// <param name="url">请求的地址</param>
        /// <param name="dicParameters">请求的参数</param>
        /// <returns>JObject对象</returns>
        public static HttpResult<JObject> PostJsonRequest(string url,
            IDictionary<string, object> dicParameters)
        {
            // 使用Post方式获取数据
            HttpResult<string> result = PostHttpRequest(url, dicParameters);
            // 获取数据后定义返回结果值
            HttpResult<JObject> jObjectResult = new HttpResult<JObject>();
            // 获取得到的Http请求状态
            jObjectResult.HttpStatus = result.HttpStatus;
            // 如果Http请求成功，解析返回的数据字符串
            if (result.HttpStatus == HttpStatus.Success)
            {
                // 赋值请求成功状态
                jObjectResult.HttpStatus = HttpStatus.Success;
                // 只析返回的数据对象模型
                jObjectResult.Result = JsonConvert.DeserializeObject<JObject>(result.Result);
            }
            //返回模型转换成功或失败的数据
            return jObjectResult;
        }

        /// <summary>
        /// 以Http Post方式请求数据
        /// </summary>
        /// <param name="url">请求的地址</param>
        /// <param name="dicParameters">请求的参数</param>
        /// <returns>HTask请求结果模型</returns>
        public static HttpResult<string> PostHttpRequest(string url, 
            IDictionary<string, object> dicParameters)
        {
            // 定义返回对象
            HttpResult<string> result = new HttpResult<string>();
            // 定义WebClient对象
            using (WebClient wc = new WebClient())
            {
                // 定义参数值
                string postData = Parameters2Url(dicParameters);
                // 指定编码为UTF-8
                wc.Encoding = Encoding.GetEncoding(ENCODING_UTF_8);
                // 把string 转化为byte类型
                byte[] postDataBytes = wc.Encoding.GetBytes(postData);
                //设置HttpHeader信息
                wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                // Adds a header literally named "ContentLength" that holds the body's byte count,
                // for example "4" for "id=7".
                wc.Headers.Add("ContentLength", postDataBytes.Length.ToString());
                // 定义数据值
                string resultData = null;
                // Post方式访问API
                try 
                {
                    // Sends the encoded form body as the request content. Parameters2Url ran
                    // before the try in this method, so a null dictionary throws out of
                    // PostHttpRequest instead of returning Failure.
                    byte[] resultBytes = wc.UploadData(url, "POST", postDataBytes);
                    // The response bytes are decoded with the same UTF-8 encoding that encoded the
                    // body.
                    resultData = wc.Encoding.GetString(resultBytes);
                    result.HttpStatus = HttpStatus.Success;
                    result.Result = resultData;
                }
                catch // 访问失败
                {
                    // 出现访问异常，Http状态为失败
                    result.HttpStatus = HttpStatus.Failure;
                }
                // 返回结果值
                return result;
            }
        }

        /// <summary>
        /// 将参数转化为Url参数格式化为字符串
        /// </summary>
        /// <param name="dicParameters">带转个的参数</param>
        /// <returns>Url参数化的字符串</returns>
        private static string Parameters2Url(IDictionary<string, object> dicParameters)
        {
            // Joins the pairs as key=value separated by '&', in the dictionary's enumeration
            // order. For example, {a: 1, b: "x y"} becomes "a=1&b=x+y", and an empty dictionary
            // gives an empty string.
            StringBuilder sb = new StringBuilder();
            int i = 0;
            foreach (var item in dicParameters)
            {
                // The post-increment makes this true only for the first pair, which is written
                // without a leading '&'.
                if (i++ == 0)
                {
                    // Only the value is URL-encoded and keys are written as given.
                    // Convert.ToString turns a null value into an empty string, giving "key=".
                    sb.Append(item.Key + "=" + WebUtility.UrlEncode(Convert.ToString(item.Value)));
                }
                else
                {
                    sb.Append("&" + item.Key + "=" + WebUtility.UrlEncode(Convert.ToString(item.Value)));
                }
            }
            return sb.ToString();
        }
    }
}
