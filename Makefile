# Builds the machine LAN page, its host example and its tests with Debian's Mono (mono-devel).
MCS = mcs -sdk:4.8 -r:System.Windows.Forms.dll -r:System.Drawing.dll
NS = BradeVel.Drivers.IXRIFEN_UETH
LIB = bin/IXRIFEN_UETH.dll
RESOURCES = $(patsubst src/%.resx,obj/$(NS).%.resources,$(wildcard src/*.resx))
NUNIT = $(filter %nunit.framework.dll,$(shell pkg-config --libs nunit))

all: $(LIB) bin/Host.exe

obj/$(NS).%.resources: src/%.resx
	mkdir -p obj
	resgen $< $@

$(LIB): $(wildcard src/*.cs src/BaseClasses/*.cs) $(RESOURCES)
	mkdir -p bin
	$(MCS) -target:library -out:$@ $(filter %.cs,$^) $(addprefix -resource:,$(RESOURCES))

bin/Host.exe: example/Host.cs $(LIB)
	$(MCS) -target:winexe -out:$@ -r:$(LIB) $<

bin/Tests.dll: $(wildcard tests/*.cs) $(LIB)
	$(MCS) -target:library -out:$@ -r:$(LIB) $(NUNIT) $(filter %.cs,$^)

test: bin/Tests.dll
	xvfb-run -a nunit-console -nologo bin/Tests.dll

clean:
	rm -rf bin obj TestResult.xml

.PHONY: all test clean
