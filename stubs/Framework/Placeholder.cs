namespace arvato.WebFrame.Infrastructure { }
