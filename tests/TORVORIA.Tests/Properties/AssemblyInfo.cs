// The test classes create Windows Forms, and Mono's libgdiplus crashes (SIGSEGV in pango) when forms on
// several threads draw text at once: the test collections run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
