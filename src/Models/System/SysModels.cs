/*
 * Plain data holders with no logic beyond one constructor: a refresh-token request, a user result
 * that carries an error field, and settings groups for a service, a token provider and a WeChat
 * login.
 */
using System.Collections.Generic;


namespace Evrerel.Models.System
{
	 /// <summary>
	 /// Property names are in snake_case, so they match snake_case keys by name as written.
	 /// </summary>
	 public class RefreshTokenParam
    {
        public string refresh_token { get; set; }
        public string machine_id { get; set; }

        /// <summary>
        /// 0 aipp auth, 1:template user
        /// </summary>
        public int token_type { get; set; }

        /// <summary>
        /// Starts both strings empty rather than null and token_type at 0, so a request built
        /// without setting fields still holds these defaults.
        /// </summary>
        public RefreshTokenParam()
        {
            this.refresh_token = "";
            this.machine_id = "";
            this.token_type = 0;
        }
    }
    public class UserResult
    {
        public string id { get; set; }

        public string name { get; set; }

        public string first_name { get; set; }
        public string last_name { get; set; }
        public string mobile { get; set; }
        public string nick_name { get; set; }

        public string display_name { get; set; }

        public string default_lang { get; set; }

        public string mail { get; set; }

        public IEnumerable<string> emails { get; set; }

        public IEnumerable<string> roles { get; set; }

        /// <summary>
        /// This string sits beside the profile fields in the same object, so a caller may need to
        /// check it as well as the data.
        /// </summary>
        public string error { get; set; }
    }

    public class OASettings
    {
        public string SystemId { get; set; }

        public string FLowApiService { get; set; }

        public string ProjectName { get; set; }

        public string UserService { get; set; }

        public string ReportService { get; set; }
    }
    public class TokenProviderSettings
    {
        public string Authority { get; set; }

        public string Audience { get; set; }

        public string Issuer { get; set; }
    }
    /// <summary>
    /// Holds the app identifier, secret and URLs as raw strings, and nothing here checks their
    /// format.
    /// </summary>
    public class WechatLoginSetting
    {
        public string WxAppId { get; set; }
        public string WxSecurit { get; set; }
        public string AuthorizeUrl { get; set; }
        public string AccessTokenUrl { get; set; }
        
        public string CallBackUrl { get; set; }

    }

}
