/*
 * Exercises account registration and login against the shared site. LogIn uses a client that does
 * not follow redirects, so the login's 302 status, Location and Set-Cookie headers stay visible.
 * Register creates a new random user on every call, so tests never collide over a name. Both fetch
 * the form page first, so PostBack can copy its hidden fields. The login URL's encoded ReturnUrl
 * must come back intact in the register link and the redirect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Xunit;

namespace AppApproval.Tests
{
    [Collection("site")]
    public class SignInTests
    {
        /// <summary>
        /// ReturnUrl decodes to /Default.aspx?UID=a&amp;b; the %26 keeps the &amp; inside the
        /// parameter rather than starting a new one.
        /// </summary>
        private const string LoginUrl = "Account/Login.aspx?ReturnUrl=%2fDefault.aspx%3fUID%3da%26b";

        private static HttpResponseMessage LogIn(string user, string password)
        {
            HttpClient browser = Site.Browser(false);
            // The form is fetched on the same client before the user name, password and button
            // name are posted over its hidden fields.
            return Site.PostBack(browser, LoginUrl, browser.GetStringAsync(LoginUrl).Result, new Dictionary<string, string> {
                { "ctl00$MainContent$LoginUser$UserName", user }, { "ctl00$MainContent$LoginUser$Password", password },
                { "ctl00$MainContent$LoginUser$LoginButton", "Log In" } });
        }

        private static string Register()
        {
            // Eight hex digits from a new guid make a name unlikely to repeat across runs.
            string user = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            HttpClient browser = Site.Browser();
            string url = "Account/Register.aspx";
            // Posting the button's name and value tells the server which control was clicked.
            string page = Site.PostBack(browser, url, browser.GetStringAsync(url).Result, new Dictionary<string, string> {
                { "ctl00$MainContent$RegisterUser$ctl03$UserName", user }, { "ctl00$MainContent$RegisterUser$ctl03$Email", user + "@example.org" },
                { "ctl00$MainContent$RegisterUser$ctl03$Password", "s3cret!pw" }, { "ctl00$MainContent$RegisterUser$ctl03$ConfirmPassword", "s3cret!pw" },
                { "ctl00$MainContent$RegisterUser$CustomNavigationTemplateContainerID0$StepNextButtonButton", "Create User" } }).Content.ReadAsStringAsync().Result;
            Assert.Contains("Your account has been successfully created", page);
            return user;
        }

        [Fact]
        public void RegisterLinkCarriesTheReturnUrl()
        {
            Assert.Contains("href=\"Register.aspx?ReturnUrl=%2fDefault.aspx%3fUID%3da%26b\"", Site.Browser().GetStringAsync(LoginUrl).Result);
        }

        [Fact]
        public void RegisteredUserSignsIn()
        {
            HttpResponseMessage response = LogIn(Register(), "s3cret!pw");
            // Success is a 302 to the decoded return URL plus a .MONOAUTH cookie; a wrong password
            // stays on the page with 200.
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/Default.aspx?UID=a&b", response.Headers.Location.OriginalString);
            Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.StartsWith(".MONOAUTH="));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            HttpResponseMessage response = LogIn(Register(), "not-the-password");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Your login attempt was not successful", response.Content.ReadAsStringAsync().Result);
        }
    }
}
