/*
 * Drives a browser to check guess marks: Given opens the page for the code, When types the guess
 * and clicks the button, and Then compares the first strong element's text with the expected mark.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Firefox;
using TechTalk.SpecFlow;
using Should;

namespace CodeBreakerGame.Specs.作为破译者
{
    [Binding]
    public class 我想提交猜测的密码Steps
    {
        IWebDriver driver = new FirefoxDriver();

        [Given("真实密码是\"(.*)\"")]
        public void 假如真实密码是(int code)
        {
            driver.Navigate().GoToUrl("http://localhost:1387/Game/Guess/" + code.ToString());
        }

        [When("我猜\"(.*)\"")]
        public void 当我猜(int guess)
        {
            driver.FindElement(By.Id("Guess")).SendKeys(guess.ToString());
            driver.FindElement(By.TagName("button")).Click();
        }

        [Then("标记为\"(.*)\"")]
        public void 那么标记为(string mark)
        {
            driver.FindElement(By.TagName("strong")).Text.ShouldEqual(mark);
        }

        [AfterScenario]
        public void AfterScenario()
        {
            // Closes the browser opened by the field initializer after each scenario.
            driver.Quit();
        }
    }
}
