/*
 * Passes each command-line argument, in order, to LogHelper.Log as its own message.
 */
#:project ../src
foreach (var arg in args) NorraTix.Mono.LogHelper.Log(arg);
