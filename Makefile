# Builds the one program: every .cs file of both parts and of stubs/ into one library in the web
# application's bin folder, and the hunts database beside it.
APP = Ch7SimpleGrid_10_11_05
BIN = $(APP)/bin
SOURCES = $(wildcard Ch7_DataList_10_13_05/*.cs Ch7SimpleGrid_10_11_05/*.cs stubs/*.cs)
PORT = 8080
FCGI_PORT = 9000

all: $(BIN)/Ch7SimpleGrid.dll $(BIN)/TurkeyHunts.mdb

$(BIN)/Ch7SimpleGrid.dll: $(SOURCES)
	mkdir -p $(BIN)
	mcs -target:library -out:$@ -r:System.Web -r:System.Data -r:Mono.Data.Sqlite $(SOURCES)

# Made once: hunts added to it stay until TurkeyHunts.sql changes.
$(BIN)/TurkeyHunts.mdb: TurkeyHunts.sql
	mkdir -p $(BIN)
	rm -f $@
	sqlite3 $@ < $<

# fastcgi-mono-server4 behind nginx, both in the foreground until Ctrl-C.
run: all
	mkdir -p run
	sed 's/:8080;/:$(PORT);/; s/:9000;/:$(FCGI_PORT);/' nginx.conf > run/nginx.conf
	fastcgi-mono-server4 /applications=/:$(CURDIR)/$(APP) /socket=tcp:127.0.0.1:$(FCGI_PORT) & pid=$$!; \
	trap 'kill $$pid' EXIT; trap 'exit 130' INT TERM; \
	nginx -p $(CURDIR)/ -c run/nginx.conf -e stderr

test: all
	sh tests/pages.sh

.PHONY: all run test
