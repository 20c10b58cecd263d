namespace CodeBreakerGame.Specs.作为破译者 {
    using TechTalk.SpecFlow;
    
    
    /// <summary>
    ///我想开始新游戏
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TechTalk.SpecFlow", "1.9.0.77")]
    [NUnit.Framework.TestFixtureAttribute()]
    [NUnit.Framework.DescriptionAttribute("我想开始新游戏")]
    public class 我想开始新游戏Feature
    {
        
        private static TechTalk.SpecFlow.ITestRunner testRunner;
        
        [NUnit.Framework.OneTimeSetUpAttribute()]
        public virtual void FeatureSetup()
        {
            testRunner = TechTalk.SpecFlow.TestRunnerManager.GetTestRunner();
            TechTalk.SpecFlow.FeatureInfo featureInfo = new TechTalk.SpecFlow.FeatureInfo(new System.Globalization.CultureInfo("zh-CN"), "Specs", "我想开始新游戏", "\r\n为了 能破译密码\r\n作为 破译者\r\n我想 开始新游戏", TechTalk.SpecFlow.ProgrammingLanguage.CSharp, ((string[])(null)));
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
        [NUnit.Framework.DescriptionAttribute("开始游戏")]
        public virtual void 开始游戏()
        {
            TechTalk.SpecFlow.ScenarioInfo scenarioInfo = new TechTalk.SpecFlow.ScenarioInfo("开始游戏", null, ((string[])(null)), null);
            this.ScenarioSetup(scenarioInfo);
            testRunner.Given("游戏还没有开始", ((string)(null)), ((TechTalk.SpecFlow.Table)(null)), "假如");
            testRunner.When("我开始新游戏", ((string)(null)), ((TechTalk.SpecFlow.Table)(null)), "当");
            testRunner.Then("我应该看到\"请输入您猜测的密码：\"", ((string)(null)), ((TechTalk.SpecFlow.Table)(null)), "那么");
            this.ScenarioCleanup();
        }
    }
}
