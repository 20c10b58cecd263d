namespace CodeBreakerGame.Specs.作为破译者 {
    using TechTalk.SpecFlow;
    
    
    /// <summary>
    /// 我想提交猜测的密码
    ///作为 破译者
    ///我想 提交猜测的密码
    ///为了 能破译密码
    ///
    ///对于猜测密码和真实密码中的每个数字，若值相同且位置相同，则标记一个“+”号
    ///对于猜测密码和真实密码中的每个数字，若值相同且位置不同，则标记一个“-”号
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TechTalk.SpecFlow", "1.9.0.77")]
    [NUnit.Framework.TestFixtureAttribute()]
    [NUnit.Framework.DescriptionAttribute("我想提交猜测的密码")]
    public class 我想提交猜测的密码Feature
    {
        
        private static TechTalk.SpecFlow.ITestRunner testRunner;
        
        [NUnit.Framework.OneTimeSetUpAttribute()]
        public virtual void FeatureSetup()
        {
            testRunner = TechTalk.SpecFlow.TestRunnerManager.GetTestRunner();
            TechTalk.SpecFlow.FeatureInfo featureInfo = new TechTalk.SpecFlow.FeatureInfo(new System.Globalization.CultureInfo("zh-CN"), "Specs", "我想提交猜测的密码", "\r\n作为 破译者\r\n我想 提交猜测的密码\r\n为了 能破译密码\r\n\r\n对于猜测密码和真实密码中的每个数字，若值相同且位置相同，则标记一个“+”号\r\n对于猜测密码和真实密码中的每个数字，若值相同且位置不同，则标记一个“-”号", TechTalk.SpecFlow.ProgrammingLanguage.CSharp, ((string[])(null)));
            testRunner.OnFeatureStart(featureInfo);
        }
        
        [NUnit.Framework.OneTimeTearDownAttribute()]
        public virtual void FeatureTearDown()
        {
            testRunner.OnFeatureEnd();
            testRunner = null;
        }
        
        [NUnit.Framework.SetUpAttribute()]
        public virtual void TestInitialize()
        {
        }
        
        [NUnit.Framework.TearDownAttribute()]
        public virtual void ScenarioTearDown()
        {
            testRunner.OnScenarioEnd();
        }
        
        public virtual void ScenarioSetup(TechTalk.SpecFlow.ScenarioInfo scenarioInfo)
        {
            testRunner.OnScenarioInitialize(scenarioInfo);
            testRunner.OnScenarioStart();
        }
        
        public virtual void ScenarioCleanup()
        {
            testRunner.CollectScenarioErrors();
        }
        
        [NUnit.Framework.TestAttribute()]
        [NUnit.Framework.DescriptionAttribute("提交猜测密码")]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "1234",
                "++++",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "1243",
                "++--",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "1423",
                "+---",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "4321",
                "----",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "5555",
                "",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "5234",
                "+++",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "5134",
                "++-",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "5124",
                "+--",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "5123",
                "---",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "5254",
                "++",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "5154",
                "+-",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "2545",
                "--",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "1555",
                "+",
                null})]
        [NUnit.Framework.TestCaseAttribute(new object[] {
                "1234",
                "2555",
                "-",
                null})]
        public virtual void 提交猜测密码(string code, string guess, string mark, string[] exampleTags)
        {
            TechTalk.SpecFlow.ScenarioInfo scenarioInfo = new TechTalk.SpecFlow.ScenarioInfo("提交猜测密码", null, exampleTags, null);
            this.ScenarioSetup(scenarioInfo);
            testRunner.Given(string.Format("真实密码是\"{0}\"", code), ((string)(null)), ((TechTalk.SpecFlow.Table)(null)), "假如");
            testRunner.When(string.Format("我猜\"{0}\"", guess), ((string)(null)), ((TechTalk.SpecFlow.Table)(null)), "当");
            testRunner.Then(string.Format("标记为\"{0}\"", mark), ((string)(null)), ((TechTalk.SpecFlow.Table)(null)), "那么");
            this.ScenarioCleanup();
        }
    }
}
