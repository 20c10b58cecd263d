/*
 * Drives a browser through starting a game: it opens the index page, clicks its first button and
 * checks that the first div's text contains the expected prompt.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Firefox;
using TechTalk.SpecFlow;
using Should;

namespace CodeBreakerGame.Specs.作为破译者
{
    [Binding]
    public class 我想开始新游戏Steps
    {
        IWebDriver driver = new FirefoxDriver();

        [Given("游戏还没有开始")]
        public void 假如游戏还没有开始()
        {
            driver.Navigate().GoToUrl("http://localhost:1387/Game/Index");
        }

        [When("我开始新游戏")]
        public void 当我开始新游戏()
        {
            driver.FindElement(By.TagName("button")).Click();
        }

        [Then("我应该看到\"(.*)\"")]
        public void 那么我应该看到(string message)
        {
            // ShouldContain passes when the message appears anywhere in the div text, not only on
            // an exact match.
            driver.FindElement(By.TagName("div")).Text.ShouldContain(message);
        }

        [AfterScenario]
        public void AfterScenario()
        {
            driver.Quit();
        }
    }
}
