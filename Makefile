src/bin/Program.dll: $(shell find src -name '*.cs')
	mkdir -p src/bin
	mcs -t:library -out:$@ -r:System.Web,System.Data,System.Web.Extensions,Mono.Data.Sqlite $^

run: src/bin/Program.dll
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf -g 'daemon off;'

test: src/bin/Program.dll
	./test.sh

.PHONY: run test
