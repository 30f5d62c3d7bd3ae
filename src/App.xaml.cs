using System;
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.IO.IsolatedStorage;

namespace EvvaRo.WordBook
{
    public partial class App : Application
    {
        /// <summary>
        /// Provides easy access to the root frame of the Phone Application.
        /// </summary>
        /// <returns>The root frame of the Phone Application.</returns>
        public PhoneApplicationFrame RootFrame { get; private set; }

        /// <summary>
        /// Constructor for the Application object.
        /// </summary>
        public App()
        {
            // Global handler for uncaught exceptions.
            UnhandledException += Application_UnhandledException;

            // Standard Silverlight initialization
            InitializeComponent();

            // Phone-specific initialization
            InitializePhoneApplication();

          

            // Show graphics profiling information while debugging.
            if (Debugger.IsAttached)
            {
                // Display the current frame rate counters.
                Application.Current.Host.Settings.EnableFrameRateCounter = true;
            }
        }

        void Application_Launching(object sender, LaunchingEventArgs e)
        {
        }

        // 代码在应用程序激活(应用程序从后台移到前台时)时执行
        // 此处不会执行初始启动时的代码
        private void Application_Activated(object sender, ActivatedEventArgs e)
        {
            // Data is restored only when the process was not kept in memory. A preserved instance
            // still has its static state.
            if (!e.IsApplicationInstancePreserved)
            {
                //恢复数据
                ApplicationVariables.DoRestoreData();
            }
        }

        // 代码在应用程序停用(应用程序切换到后台时) 时执行
        // 此处不会执行应用程序关闭时的代码
        private void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {
            // Data is saved on every deactivation because the process may be ended while it is in
            // the background.
            ApplicationVariables.DoPreserveData();
        }

        // 代码在应用程序关闭(例如，用户单击了“后退”按钮)时执行
        private void Application_Closing(object sender, ClosingEventArgs e)
        {
            
            // 在此处移除任何不再需要在对象之间共享的
            // 服务或数据。
        }

        // 代码在导航失败(例如，连接中断)时执行
        void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            if (Debugger.IsAttached)
            {
                // 导航失败; 中断到调试程序
                Debugger.Break();
            }
        }

        #region Phone application initialization

        // 避免附加帧的双重初始化
        private bool phoneApplicationInitialized = false;

        // 请不要向此项添加其他任何代码
        private void InitializePhoneApplication()
        {
            // This guard stops the frame and its handlers from being created twice.
            if (phoneApplicationInitialized)
                return;

            // 创建框架，但还不要将其设置为 RootVisual; 
            // 要保留此页初始屏幕不变，直到用
            // InitializeComplete 准备就绪。
            RootFrame = new PhoneApplicationFrame();
            // The frame becomes RootVisual only after the first navigation, so the splash screen
            // stays up until a page is ready.
            RootFrame.Navigated += CompleteInitializePhoneApplication;

            // 处理导航失败
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;
            
            // 确保不再运行此代码
            phoneApplicationInitialized = true;
        }

        // 不要向此代码添加任何其他代码
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            // 将框架设置为 RootVisual，以便让应用程序开始运行
            // 这样才能渲染 UI。
            if (RootVisual != RootFrame)
                RootVisual = RootFrame;

            // 移除此处理程序，因为不再需要它
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }

        #endregion

        public static App GetAppObj()
        {
            // Returns null if the current application is not an App.
            return Application.Current as App;
        }

        /// <summary>
        /// These are plain settable values, and nothing on this class fills them in.
        /// </summary>
        public String CurrUserID { get; set; }
        public string CurrWordBookID { get; set; }
        public int CurrItemIndex { get; set; }
        public int CurrWordIndex { get; set; }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // Unreachable-endpoint and timeout errors show one message and are marked handled, so
            // the app keeps running. Every other exception stays unhandled. A service call's error
            // reaches here wrapped, from the Result of its completed event, or as it is where a
            // completed handler throws it.
            var error = e.ExceptionObject is System.Reflection.TargetInvocationException ? e.ExceptionObject.InnerException : e.ExceptionObject;
            if (error is System.ServiceModel.EndpointNotFoundException ||
                error is System.TimeoutException)
            {
                MessageBox.Show("无法连接到服务器，请检查你的网络连接");
                e.Handled = true;
            }
            // With a debugger attached it breaks for every exception, including the handled
            // network errors above.
            if (Debugger.IsAttached)
            {
                // An unhandled exception has occurred; break into the debugger
                Debugger.Break();
            }
        }

    }
}
