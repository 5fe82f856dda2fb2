// ブラウザエンジンの代役（stand-in）。何も読み込まず、何も描かない。
// Debian の Mono には System.Windows.Forms.WebBrowser の裏で動くエンジンが無く、
// Document は null のまま、DocumentCompleted も発生しないため、プログラム自身のコードが動かない。
// MONO_BROWSER_ENGINE=webkit のとき Mono.WebBrowser.Manager が exe と同じ場所の mono-webkit.dll から
// Mono.WebKit.WebBrowser を作るので、その名前で「読み込み完了」だけを知らせるエンジンを置く。
// スクリプト呼び出しは実行せず、渡された文字列を標準エラーに 1 行ずつ書き、"" を返す。
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>何も描かないブラウザエンジン。Go・Reload で読み込み完了を知らせるだけ。</summary>
    public class WebBrowser : IWebBrowser
    {
        internal string url = "about:blank";

        public WebBrowser()
        {
            Navigation = (INavigation)new Stub(typeof(INavigation), this).GetTransparentProxy();
            Document = (IDocument)new Stub(typeof(IDocument), this).GetTransparentProxy();
        }

        public bool Initialized => true;
        /// <summary>
        /// Gives null, where a real engine exposes its window object.
        /// </summary>
        public IWindow Window => null;
        public IDocument Document { get; }
        public INavigation Navigation { get; }
        public bool Offline { get; set; }

        /// <summary>
        /// Reports success without creating any view, and the Render and ExecuteScript overloads
        /// below ignore their arguments, where a real engine draws the page or runs the script.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) => true;
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }

#pragma warning disable CS0067 // 発生させないイベント
        /// <summary>
        /// None of these events is raised, though a real engine reports input, alerts, progress and
        /// status through them.
        /// </summary>
        public event NodeEventHandler KeyDown, KeyPress, KeyUp;
        public event NodeEventHandler MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
#pragma warning restore CS0067

        /// <summary>
        /// 移動の代わりに LoadStarted・LoadCommited・LoadFinished を順に発生させる
        /// （WinForms の Navigating・Navigated・DocumentCompleted になる）。
        /// 本物のエンジンと同じく、メッセージループがあればそこへ後回しにする。
        /// </summary>
        internal void Go(string target)
        {
            url = Uri.TryCreate(target, UriKind.Absolute, out _) ? target : "about:blank";
            string u = url;
            var context = SynchronizationContext.Current;
            if (context != null) context.Post(_ => loaded(u), null);
            else loaded(u);
        }

        /// <summary>
        /// 今の url の読み込み直しとして、同じ 3 つのイベントをすぐに発生させる。
        /// Mono の WebBrowser はモーダルダイアログを閉じて所有フォームが有効に戻ると Refresh で Document を捨てて
        /// Reload を呼ぶので、ダイアログの後の処理が地図を呼ぶ前に読み込みを終えておく。
        /// </summary>
        internal void Reload() { loaded(url); }

        void loaded(string u)
        {
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(u, ""));
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(u));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(u));
        }
    }

    /// <summary>INavigation・IDocument の代役。使われるメンバーだけ答え、他は既定値を返す。</summary>
    class Stub : RealProxy
    {
        readonly WebBrowser owner;

        public Stub(Type type, WebBrowser owner) : base(type) { this.owner = owner; }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var returnType = ((MethodInfo)call.MethodBase).ReturnType;
            // Members other than those handled below return an empty string, a default value or
            // null instead of real navigation or document state.
            object result = returnType == typeof(string) ? ""
                : returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType)
                : null;
            switch (call.MethodName)
            {
                case "Go":
                    if (call.ArgCount > 0 && call.GetArg(0) is string target) owner.Go(target);
                    break;
                case "Reload":
                    owner.Reload();
                    break;
                case "InvokeScript":
                    Console.Error.WriteLine(call.GetArg(0));
                    break;
                case "get_Url":
                    result = owner.url;
                    break;
                case "Equals":
                    result = ReferenceEquals(call.GetArg(0), GetTransparentProxy());
                    break;
                case "GetHashCode":
                    result = RuntimeHelpers.GetHashCode(this);
                    break;
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
