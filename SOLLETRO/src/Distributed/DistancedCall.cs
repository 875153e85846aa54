namespace SOLLETRO.Distributed {
    #region Delegates
    /// <summary>
    /// 表示一个异步的远程呼叫完成后可能要调用的方法。
    /// </summary>
    /// <param name="sender">发起异步的呼叫实体</param>
    /// <param name="e">封包有异步呼叫结果内容</param>
    public delegate void CallActionCompletedEventHandler(
        object sender,
        CallActionCompletedEventArgs e
    );

    /// <summary>
    /// 表示一个异步的远程呼叫完成后可能要调用的方法,但不产生进度指示器.
    /// </summary>
    /// <param name="sender">发起异步的呼叫实体</param>
    /// <param name="e">封包有异步呼叫结果内容</param>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void CallAction2CompletedEventHandler(
        object sender,
        CallAction2CompletedEventArgs e
    );
    #endregion    
}
